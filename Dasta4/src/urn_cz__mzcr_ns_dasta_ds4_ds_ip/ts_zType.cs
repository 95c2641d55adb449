/*
 * Holds one schema complex type as a mutable object with scalar attribute properties and
 * child-object element properties, and moves it between XML, validation results, change actions,
 * copies and a display tree. Deserialize builds an instance through the defaulting constructor and
 * then fills attributes and children from an XmlReaderEx in schema order. Serialize writes them
 * back in that same order and leaves out attribute values equal to the default "A". Every setter
 * raises a change notification, and the child-object setters also set the child's __Parent to this
 * object, so parsing, copying and action processing all keep the tree linked. GetActions emits
 * changes keyed by the same member names that ProcessDocumentAction matches. CopyTo, Clone and
 * ToNode pass context objects along so that a shared child is handled only once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Linq;
  using System.Numerics;
  using System.Runtime.Serialization;
  using System.Runtime.Serialization.Formatters;
  using System.Text.RegularExpressions;
  using System.Xml;
  using System.Xml.Serialization;

  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Xsd.https___ezprava_net_xsd;

  #pragma warning disable 1591

  /// <summary>
  /// The Field attribute carries the schema node identity, label and description that the library
  /// reads as metadata, and DataContract exposes the type as ts_zType in its namespace for
  /// data-contract serialization. The implemented interfaces connect the class to the library's
  /// XML, validation, versioning, action, tree, change-notification and cloning hooks, and the
  /// methods below fulfil them.
  /// </summary>
  [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType", Label="*ts_z - transfuzní služba: zpracování odběru (pro DS4)", Description="Elektronická forma informačního paketu o zpracování transfuzního odběru.")]
  [System.Runtime.Serialization.DataContractAttribute(Name="ts_zType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  public class ts_zType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ts_zType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
    /// <summary>
    /// Deserialize relies on this constructor, so a parsed object starts with the three required
    /// children already created and both A/N flags set to "A" before any input is read.
    /// </summary>
    public ts_zType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every member null. GetActions uses this to build the empty baseline it
    /// diffs a newly created object against.
    /// </summary>
    public ts_zType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Creates the three children that the schema requires (dar, dat_poz and p_pracoviste) and sets
    /// the two attributes whose schema default is "A". The method is virtual, so a derived class
    /// can extend the defaults. It runs from the base constructor, which means an override runs
    /// before the derived constructor body.
    /// </summary>
    public virtual void InitDefaults()
    {
      // The values are assigned through the properties, not the backing fields, so each new child
      // gets this object as its __Parent. A change notification is also raised, although nothing
      // can have subscribed to PropertyChanged yet at this point.
      dar = new darType();
      dat_poz = new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
      p_pracoviste = new pracovisteType();
      // "A" is exactly the value that Serialize omits, so a freshly constructed object writes
      // neither odb_zapocti nor odb_vyroba unless they are changed.
      odb_zapocti = "A";
      odb_vyroba = "A";
    }

    /// <summary>
    /// NotifyPropertyChanged raises this event. The setters call that method only when the new
    /// value differs from the stored one.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Sends a change first to direct event subscribers and then to the tree listener.
    /// CallerMemberName would supply the property name automatically, but every setter in this
    /// class passes its name explicitly.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // An exception thrown by a subscriber is only written to the trace output. It cannot abort
      // the setter that triggered it, and it cannot prevent the tree notification on the next
      // line.
      try { if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
      // This call is outside the try block, so an exception raised by the tree listener propagates
      // to the code that assigned the property.
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// All attributes are written before any child element, because XmlWriter accepts attributes
    /// only while the start tag is still open. The caller must already have opened the element.
    /// SerializeAsElement does that for a standalone instance, and a parent serializer would do it
    /// under the member's own name.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      // The attributes go out unqualified, with an empty namespace. This matches the ":"-prefixed
      // keys that Deserialize checks incoming attributes against.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, fazespec, "fazespec", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, idts, "idts", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_odberu, "typ_odberu", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, stav_odb, "stav_odb", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, nest_odb, "nest_odb", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, komplikace, "komplikace", "");
      // odb_zapocti and odb_vyroba are left out of the XML when they equal the schema default "A",
      // so a default value never appears as an explicit attribute. A null value is treated as ""
      // and so is written, with null content.
      if ((odb_zapocti ?? "") != "A") obvaRel.Util.XmlUtil.WriteAttribute(xw, odb_zapocti, "odb_zapocti", "");
      // Same default-omission rule as odb_zapocti. Reading back a document without this attribute
      // keeps the "A" set by InitDefaults, so the round trip preserves the value.
      if ((odb_vyroba ?? "") != "A") obvaRel.Util.XmlUtil.WriteAttribute(xw, odb_vyroba, "odb_vyroba", "");
      // odb_mnozstvi is the only numeric attribute. It is turned into its XML text by
      // XmlConvertAtomic before being handed to the same attribute writer as the strings above.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(odb_mnozstvi), "odb_mnozstvi", "");
      // Child elements are written in the type's own namespace and in the exact order that
      // Deserialize tests for them. Because the reader accepts each child only at its position in
      // that sequence, reordering these lines would produce documents whose later children are
      // reported as unexpected on reading.
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dar, "dar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_poz, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_odb_zac, "dat_odb_zac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_odb_konec, "dat_odb_konec", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      // time_odb is a simple integer element, not a serializable object. It is converted to text
      // here, and null is passed when it is unset rather than the number 0.
      obvaRel.Util.XmlUtil.WriteElement(xw, time_odb == null ? null : obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(time_odb), "time_odb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      obvaRel.Util.XmlUtil.WriteSerializableElement(xw, text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    /// <summary>
    /// Wraps Serialize in an element named after the type itself, not after a member. This is used
    /// when an instance is written on its own rather than as a child of another object.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("ts_zType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); Serialize(xw); xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be positioned on this type's start element. Attributes are checked and
    /// read before the reader moves into the content, and on return the reader has moved past the
    /// element. Problems are collected on the reader through AddException and Try instead of being
    /// thrown, so a partly invalid document still produces an object.
    /// </summary>
    public static ts_zType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // When the element has no attributes, the whole check is skipped. The reader is then still
      // on the element itself, which the reads below expect.
      if (xr.MoveToFirstAttribute())
      {
        // The set lists the nine attributes this type knows. A new attribute must be added both
        // here and to the reads below; otherwise it is reported as unexpected even though it is
        // then read.
        var wellKnownAttrs = new HashSet<string> {
          ":fazespec",
          ":idts",
          ":typ_odberu",
          ":stav_odb",
          ":nest_odb",
          ":komplikace",
          ":odb_zapocti",
          ":odb_vyroba",
          ":odb_mnozstvi"
        };
        // Each attribute is checked against the known set by "namespace:localName". These
        // attributes are unqualified, so the key is ":" followed by the name, for example ":idts".
        // Namespace declarations and xsi attributes (such as xsi:type or xsi:nil) are skipped. Any
        // other attribute is recorded as an exception on the reader rather than thrown, so parsing
        // goes on.
        do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !wellKnownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
        {
          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1086 });
        } while (xr.MoveToNextAttribute());
      }

      // The parameterless constructor runs InitDefaults. An attribute missing from the input
      // therefore stays at its default ("A" for odb_zapocti and odb_vyroba), and the required
      // child objects already exist even when their elements are absent.
      ts_zType o = new ts_zType();
      // Each attribute is read inside xr.Try, so a bad value is reported against its schema line
      // and does not stop the rest of the parse.
      if (xr.MoveToAttribute("fazespec", "")) xr.Try(() => o.fazespec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1098);
      // MoveToAttribute returns false for an absent attribute. The member then keeps its
      // constructor value, which is null for these optional strings and for fazespec.
      if (xr.MoveToAttribute("idts", "")) xr.Try(() => o.idts = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1107);
      if (xr.MoveToAttribute("typ_odberu", "")) xr.Try(() => o.typ_odberu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1108);
      if (xr.MoveToAttribute("stav_odb", "")) xr.Try(() => o.stav_odb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1109);
      if (xr.MoveToAttribute("nest_odb", "")) xr.Try(() => o.nest_odb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1110);
      if (xr.MoveToAttribute("komplikace", "")) xr.Try(() => o.komplikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1111);
      if (xr.MoveToAttribute("odb_zapocti", "")) xr.Try(() => o.odb_zapocti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1112);
      if (xr.MoveToAttribute("odb_vyroba", "")) xr.Try(() => o.odb_vyroba = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1113);
      // odb_mnozstvi is parsed as an arbitrary-size integer, so a long value such as 123456 is
      // read without overflow. The four-digit limit is not enforced here; ValidateOdb_mnozstvi
      // reports it later.
      if (xr.MoveToAttribute("odb_mnozstvi", "")) xr.Try(() => o.odb_mnozstvi = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1114);
      // The reader has to go back from the attribute to the owning element before IsEmptyElement
      // and Read can be used.
      xr.MoveToElement();
      // An empty element such as <x fazespec="OR"/> has no children and no separate end tag. In
      // that case the content handling is skipped, and only the required children made by the
      // constructor remain.
      if (!xr.IsEmptyElement)
      {
        // The element's depth is saved so that, after unexpected content, the reader can skip
        // forward to this element's own end tag.
        int depth = xr.Depth;
        // ObjectParsingStart is called in both branches before any child is read, and
        // ObjectParsingEnd is called after the element has been left. The reader therefore sees a
        // matching start and end for every object it builds.
        xr.ObjectParsingStart(o);
        // Moves from the start tag onto the first content node, where the child checks begin.
        xr.Read();

        // The children are matched in a fixed order that follows the schema sequence, each at most
        // once. A child that is out of order is not picked up here; it is left for the
        // unexpected-node check below.
        if (darType.CanDeserialize(xr, "dar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dar = darType.Deserialize(xr);
        // A parsed dar or dat_poz replaces the empty instance the constructor created. If the
        // element is missing, that empty instance stays in place, so Validate does not report the
        // missing required child as Required; p_pracoviste behaves the same way.
        if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_poz = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        // dat_odb_zac and dat_odb_konec are optional and have no default, so they stay null when
        // their elements are absent and are then skipped by validation, Serialize and ToNode.
        if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_odb_zac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_odb_zac = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_odb_konec", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_odb_konec = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
        // For time_odb, xsi:nil is honoured: SkipNill consumes a nil element and leaves time_odb
        // null.
        if (xr.IsElement("time_odb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.time_odb = TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1092);
        // Each child Deserialize call consumes that child's whole element and leaves the reader on
        // the next sibling, which is what lets the following check look at the next element in the
        // sequence.
        if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracoviste = pracovisteType.Deserialize(xr);
        if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracovnik = pracovnikType.Deserialize(xr);
        if (pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.z_pracoviste = pracovisteType.Deserialize(xr);
        // text is the last member of the sequence. After it, the reader should be on this
        // element's end tag.
        if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text = textType.Deserialize(xr);

        // After the known children, anything other than this element's end tag is unknown or
        // out-of-order content. It is reported once, and everything up to the matching depth is
        // skipped.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
          // The loop reads until the reader returns to the depth saved at the start tag, which is
          // the depth of this element's end tag. If the input ends first, Read returns false and
          // the loop stops, so the loop cannot run past the end of the input.
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1086 });
          while(xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);

      // This moves past the end tag (or the empty element) so the caller's reader is positioned on
      // the next sibling.
      xr.Read();
      // By this point the reader has already moved on, so ObjectParsingEnd receives the fully
      // populated object.
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Matches only a start element with the given local name and namespace. An end tag, text or
    /// whitespace node with the same name returns false. Parents use this check to decide whether
    /// the reader is on one of this type's elements.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    /// <summary>
    /// Child elements are checked first and attributes after them. The ctx.OnBeforeValidate and
    /// ctx.Validate hooks run only for the outermost call; a derived type passes calledFromDerived
    /// to avoid running them twice.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // OnBeforeValidate receives the object before any of its members is checked, together with
      // the path and the anonymous flag given by the caller.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

      // Children are validated before attributes. Violations are appended to ctx in call order, so
      // reordering these calls changes the order in which violations are reported, but not which
      // ones are found.
      ValidateDar(ctx, path);
      ValidateDat_poz(ctx, path);
      ValidateDat_odb_zac(ctx, path);
      ValidateDat_odb_konec(ctx, path);
      ValidateTime_odb(ctx, path);
      ValidateP_pracoviste(ctx, path);
      ValidateP_pracovnik(ctx, path);
      ValidateZ_pracoviste(ctx, path);
      ValidateText(ctx, path);
      ValidateFazespec(ctx, path);
      ValidateIdts(ctx, path);
      ValidateTyp_odberu(ctx, path);
      ValidateStav_odb(ctx, path);
      ValidateNest_odb(ctx, path);
      ValidateKomplikace(ctx, path);
      ValidateOdb_zapocti(ctx, path);
      ValidateOdb_vyroba(ctx, path);
      ValidateOdb_mnozstvi(ctx, path);
      // ctx.Validate runs after every member check, so any object-level rule it applies sees the
      // violations already collected for the members.
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Recurses into dar with the path extended by its qualified name, anonymous set to false and
    /// index 0. Because the schema requires dar, a null value is reported as Required instead of
    /// being skipped.
    /// </summary>
    public void ValidateDar(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(dar != null)
      {
        // The child path is built as "parent/Q{namespace}name". When the path is null, the child's
        // path starts at its own qualified name.
        dar.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar", false, false, 0);
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1088 });
    }

    /// <summary>
    /// Same pattern as ValidateDar: dat_poz is required, so null is reported, while a present value
    /// is validated recursively under its own path segment.
    /// </summary>
    public void ValidateDat_poz(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(dat_poz != null)
      {
        dat_poz.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", false, false, 0);
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1089 });
    }

    /// <summary>
    /// Optional child: a null dat_odb_zac is accepted and produces no violation. A present one is
    /// validated under its own path.
    /// </summary>
    public void ValidateDat_odb_zac(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(dat_odb_zac != null)
      {
        dat_odb_zac.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_odb_zac", false, false, 0);
      }
    }

    /// <summary>
    /// Optional like dat_odb_zac. Start and end dates are each checked on their own, and nothing
    /// here compares one against the other.
    /// </summary>
    public void ValidateDat_odb_konec(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(dat_odb_konec != null)
      {
        dat_odb_konec.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_odb_konec", false, false, 0);
      }
    }

    /// <summary>
    /// Only the total digit count of time_odb is checked. A negative value such as -5 is not
    /// reported here, because the sign does not count as a digit.
    /// </summary>
    public void ValidateTime_odb(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(time_odb != null)
      {
        // TotalDigits counts the digit characters of the decimal text, and the minus sign is
        // dropped. For example, -250 counts as 3 digits and is allowed, while 1000 counts as 4
        // digits and is reported.
        if(System.Text.RegularExpressions.Regex.Replace(time_odb.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}time_odb", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(time_odb.ToString(), @"\D", string.Empty).Length, time_odb) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1092 });
      }
    }

    /// <summary>
    /// p_pracoviste is the third required child. It follows the same Required-or-recurse pattern as
    /// dar and dat_poz.
    /// </summary>
    public void ValidateP_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(p_pracoviste != null)
      {
        p_pracoviste.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
      }
      else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1093 });
    }

    /// <summary>
    /// p_pracovnik, z_pracoviste and text are optional children. Each is validated only when
    /// present.
    /// </summary>
    public void ValidateP_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(p_pracovnik != null)
      {
        p_pracovnik.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracovnik", false, false, 0);
      }
    }

    public void ValidateZ_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(z_pracoviste != null)
      {
        z_pracoviste.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", false, false, 0);
      }
    }

    public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(text != null)
      {
        text.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false, false, 0);
      }
    }

    /// <summary>
    /// fazespec is the only required attribute and the only one restricted to a fixed list, so it
    /// is the only attribute check that can report Required.
    /// </summary>
    public void ValidateFazespec(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(fazespec != null)
      {
        // fazespec has to be one of OR, OO or OS, and the match is case-sensitive. A null fazespec
        // is reported as Required instead, in the else branch.
        if(!new string[]{"OR", "OO", "OS"}.Contains(fazespec ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"OR\", \"OO\", \"OS\"}", fazespec, fazespec) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1098 });
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1098 });
    }

    /// <summary>
    /// Lengths are counted by string.Length in UTF-16 code units. For example, an eleven-character
    /// value exceeds the maximum of 10 and is reported as MaxLength, while a ten-character value
    /// passes. At most one of the two checks can fire for a given value.
    /// </summary>
    public void ValidateIdts(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(idts != null)
      {
        // An empty string is present but too short, so it fails MinLength; null skips both checks
        // because the attribute is optional.
        if(idts.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idts]", "MinLength", "1", idts.Length, idts) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1107 });
        if(idts.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@idts]", "MaxLength", "10", idts.Length, idts) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1107 });
      }
    }

    /// <summary>
    /// typ_odberu uses the same range of 1 to 10 characters as idts, with empty text reported as
    /// MinLength and null accepted.
    /// </summary>
    public void ValidateTyp_odberu(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(typ_odberu != null)
      {
        if(typ_odberu.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typ_odberu]", "MinLength", "1", typ_odberu.Length, typ_odberu) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1108 });
        if(typ_odberu.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@typ_odberu]", "MaxLength", "10", typ_odberu.Length, typ_odberu) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1108 });
      }
    }

    /// <summary>
    /// stav_odb uses the same range of 1 to 10 characters and the same handling of null and empty
    /// values as idts.
    /// </summary>
    public void ValidateStav_odb(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(stav_odb != null)
      {
        if(stav_odb.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@stav_odb]", "MinLength", "1", stav_odb.Length, stav_odb) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1109 });
        if(stav_odb.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@stav_odb]", "MaxLength", "10", stav_odb.Length, stav_odb) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1109 });
      }
    }

    /// <summary>
    /// nest_odb allows up to 100 characters: a 100-character value passes and a 101-character value
    /// is reported as MaxLength.
    /// </summary>
    public void ValidateNest_odb(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(nest_odb != null)
      {
        if(nest_odb.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nest_odb]", "MinLength", "1", nest_odb.Length, nest_odb) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1110 });
        if(nest_odb.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@nest_odb]", "MaxLength", "100", nest_odb.Length, nest_odb) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1110 });
      }
    }

    /// <summary>
    /// komplikace follows the same range of 1 to 100 characters as nest_odb.
    /// </summary>
    public void ValidateKomplikace(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(komplikace != null)
      {
        if(komplikace.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@komplikace]", "MinLength", "1", komplikace.Length, komplikace) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1111 });
        if(komplikace.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@komplikace]", "MaxLength", "100", komplikace.Length, komplikace) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1111 });
      }
    }

    /// <summary>
    /// A null odb_zapocti is accepted. It starts as "A" from InitDefaults and becomes null only
    /// when it is explicitly set that way or copied from a null source.
    /// </summary>
    public void ValidateOdb_zapocti(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(odb_zapocti != null)
      {
        // Only a single "A" or "N" is accepted. Anchors plus Singleline reject multi-character or
        // lowercase values.
        if(!System.Text.RegularExpressions.Regex.IsMatch(odb_zapocti ?? "", @"^(A|N)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@odb_zapocti]", "Pattern", "@\"^(A|N)$\"", odb_zapocti, odb_zapocti) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1112 });
      }
    }

    /// <summary>
    /// Same rule as odb_zapocti: a single uppercase A or N, with null accepted and values such as
    /// "a" or "AN" reported as Pattern.
    /// </summary>
    public void ValidateOdb_vyroba(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(odb_vyroba != null)
      {
        if(!System.Text.RegularExpressions.Regex.IsMatch(odb_vyroba ?? "", @"^(A|N)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@odb_vyroba]", "Pattern", "@\"^(A|N)$\"", odb_vyroba, odb_vyroba) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1113 });
      }
    }

    /// <summary>
    /// odb_mnozstvi is optional, so null produces no violation. The digit count ignores the sign,
    /// so -9999 passes just as 9999 does.
    /// </summary>
    public void ValidateOdb_mnozstvi(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      if(odb_mnozstvi != null)
      {
        // Up to 4 digits are allowed: 9999 passes and 10000 is reported.
        if(System.Text.RegularExpressions.Regex.Replace(odb_mnozstvi.ToString(), @"\D", string.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + "[@odb_mnozstvi]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(odb_mnozstvi.ToString(), @"\D", string.Empty).Length, odb_mnozstvi) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1114 });
      }
    }

    // Block property
    [XmlIgnore]
    [NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

    // AccessControl property
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      get
      {
        // The value is created lazily on first read and is never null to callers. There is no
        // setter, so the instance is kept for the object's lifetime.
        return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }
    /// <summary>
    /// Backing field for AccessControl. It is null until the getter first runs.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    // AccessControlPrev property
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      // Uses the same lazy creation as AccessControl but keeps its own separate instance, so the
      // two never share an object.
      get
      {
        return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }
    /// <summary>
    /// Backing field for AccessControlPrev. It is null until first read.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

    /// <summary>
    /// The action path is dispatched by comparing characters one at a time against the member
    /// names. Shared prefixes are branched on once, for example "da" for dar, dat_poz, dat_odb_zac
    /// and dat_odb_konec. A null path is treated as "". An unknown path matches nothing and is
    /// ignored silently.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
      // action.Path is matched as a single member name, with no separators or nested segments.
      var path = action.Path ?? "";
      // Inside the "da" branch, the exact length is part of each match, so a longer name with the
      // same prefix cannot hit the wrong member.
      if (path.Length >= 2 && path[0] == 'd' && path[1] == 'a')
      {
        // Only the three-character path "dar" reaches this branch. Any other path starting with
        // "da" goes to the "dat_" branch or matches nothing.
        if (path.Length == 3 && path[2] == 'r')
        {
          // The object members accept "delete", "set" and "update". Any other kind throws. Scalar
          // members below assign the value directly, whatever the kind is.
          if (action.ActionKind == "delete")
            this.dar = null;
          else if (action.ActionKind == "set")
            this.dar = action.GetValue<darType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<darType>(this.dar);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length >= 4 && path[2] == 't' && path[3] == '_')
        {
          // dat_poz is seven characters long, while the "dat_odb_" names need at least eight, so
          // the two branches cannot both match one path.
          if (path.Length == 7 && path[4] == 'p' && path[5] == 'o' && path[6] == 'z')
          {
            if (action.ActionKind == "delete")
              this.dat_poz = null;
            else if (action.ActionKind == "set")
              this.dat_poz = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
            else if (action.ActionKind == "update")
              action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz);
            else throw new Exception("Invalid action kind: " + action.ActionKind);
          }
          else if (path.Length >= 8 && path[4] == 'o' && path[5] == 'd' && path[6] == 'b' && path[7] == '_')
          {
            // dat_odb_zac (11 characters) and dat_odb_konec (13) share the eight-character prefix
            // "dat_odb_" and are told apart by length and their remaining letters.
            if (path.Length == 11 && path[8] == 'z' && path[9] == 'a' && path[10] == 'c')
            {
              if (action.ActionKind == "delete")
                this.dat_odb_zac = null;
              else if (action.ActionKind == "set")
                this.dat_odb_zac = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
              else if (action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_odb_zac);
              else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 13 && path[8] == 'k' && path[9] == 'o' && path[10] == 'n' && path[11] == 'e' && path[12] == 'c')
            {
              // An "update" applies the action's child blocks to the existing dat_odb_konec. What
              // happens if that member is null is left to ApplyChanges.
              if (action.ActionKind == "delete")
                this.dat_odb_konec = null;
              else if (action.ActionKind == "set")
                this.dat_odb_konec = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
              else if (action.ActionKind == "update")
                action.ChildBlocks.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_odb_konec);
              else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
          }
        }
      }
      else if (path.Length >= 1 && path[0] == 't')
      {
        // For time_odb, the value always comes from the integer choice of the action value, even
        // for a delete.
        if (path.Length == 8 && path[1] == 'i' && path[2] == 'm' && path[3] == 'e' && path[4] == '_' && path[5] == 'o' && path[6] == 'd' && path[7] == 'b')
          this.time_odb = action.Value._choice_0.IntegerValue;
        else if (path.Length == 4 && path[1] == 'e' && path[2] == 'x' && path[3] == 't')
        {
          // The three members starting with "t" (text, time_odb and typ_odberu) have lengths 4, 8
          // and 10, and each comparison includes the exact length, so none can be mistaken for
          // another.
          if (action.ActionKind == "delete")
            this.text = null;
          else if (action.ActionKind == "set")
            this.text = action.GetValue<textType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<textType>(this.text);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length == 10 && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'o' && path[5] == 'd' && path[6] == 'b' && path[7] == 'e' && path[8] == 'r' && path[9] == 'u')
          this.typ_odberu = action.Value._choice_0.StringValue;
      }
      else if (path.Length >= 8 && path[0] == 'p' && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v')
      {
        // p_pracoviste (12 characters) and p_pracovnik (11) share the eight-character prefix
        // "p_pracov" that the enclosing branch has already checked.
        if (path.Length == 12 && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e')
        {
          if (action.ActionKind == "delete")
            this.p_pracoviste = null;
          else if (action.ActionKind == "set")
            this.p_pracoviste = action.GetValue<pracovisteType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<pracovisteType>(this.p_pracoviste);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length == 11 && path[8] == 'n' && path[9] == 'i' && path[10] == 'k')
        {
          // A "set" replaces p_pracovnik with the value carried by the action, and the setter then
          // links the new object's __Parent to this object.
          if (action.ActionKind == "delete")
            this.p_pracovnik = null;
          else if (action.ActionKind == "set")
            this.p_pracovnik = action.GetValue<pracovnikType>();
          else if (action.ActionKind == "update")
            action.ChildBlocks.ApplyChanges<pracovnikType>(this.p_pracovnik);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
      }
      else if (path.Length == 12 && path[0] == 'z' && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v' && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e')
      {
        // z_pracoviste is the only member starting with "z", so it is compared in full in a single
        // condition.
        if (action.ActionKind == "delete")
          this.z_pracoviste = null;
        else if (action.ActionKind == "set")
          this.z_pracoviste = action.GetValue<pracovisteType>();
        else if (action.ActionKind == "update")
          action.ChildBlocks.ApplyChanges<pracovisteType>(this.z_pracoviste);
        else throw new Exception("Invalid action kind: " + action.ActionKind);
      }
      else if (path.Length == 8 && path[0] == 'f' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 's' && path[5] == 'p' && path[6] == 'e' && path[7] == 'c')
        this.fazespec = action.Value._choice_0.StringValue;
      else if (path.Length == 4 && path[0] == 'i' && path[1] == 'd' && path[2] == 't' && path[3] == 's')
        this.idts = action.Value._choice_0.StringValue;
      else if (path.Length == 8 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'v' && path[4] == '_' && path[5] == 'o' && path[6] == 'd' && path[7] == 'b')
        this.stav_odb = action.Value._choice_0.StringValue;
      else if (path.Length == 8 && path[0] == 'n' && path[1] == 'e' && path[2] == 's' && path[3] == 't' && path[4] == '_' && path[5] == 'o' && path[6] == 'd' && path[7] == 'b')
        this.nest_odb = action.Value._choice_0.StringValue;
      else if (path.Length == 10 && path[0] == 'k' && path[1] == 'o' && path[2] == 'm' && path[3] == 'p' && path[4] == 'l' && path[5] == 'i' && path[6] == 'k' && path[7] == 'a' && path[8] == 'c' && path[9] == 'e')
        this.komplikace = action.Value._choice_0.StringValue;
      else if (path.Length >= 4 && path[0] == 'o' && path[1] == 'd' && path[2] == 'b' && path[3] == '_')
      {
        // The three odb_ attributes share the prefix checked above and are told apart by length
        // and by the characters that remain.
        if (path.Length == 11 && path[4] == 'z' && path[5] == 'a' && path[6] == 'p' && path[7] == 'o' && path[8] == 'c' && path[9] == 't' && path[10] == 'i')
          this.odb_zapocti = action.Value._choice_0.StringValue;
        else if (path.Length == 10 && path[4] == 'v' && path[5] == 'y' && path[6] == 'r' && path[7] == 'o' && path[8] == 'b' && path[9] == 'a')
          this.odb_vyroba = action.Value._choice_0.StringValue;
        else if (path.Length == 12 && path[4] == 'm' && path[5] == 'n' && path[6] == 'o' && path[7] == 'z' && path[8] == 's' && path[9] == 't' && path[10] == 'v' && path[11] == 'i')
          this.odb_mnozstvi = action.Value._choice_0.IntegerValue;
      }
    }

    /// <summary>
    /// This is the non-generic entry point. The cast throws InvalidCastException when newVersion is
    /// some other type, while null passes through as null and leads to the create path of the typed
    /// overload.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      return GetActions(ctx, (ts_zType)newVersion);
    }

    /// <summary>
    /// This builds the change list from this object (the old version) to newVersion. Object members
    /// go through AddObjectUpdate whenever either side is non-null, so it can produce a create, a
    /// delete or a nested diff. Scalars are added only when the values differ.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ts_zType newVersion)
    {
      // Actions are appended in member order: object children and time_odb first, then the string
      // attributes, then odb_mnozstvi.
      var result = new List<DocumentAction>();

      // oldVersion starts as this object and newVersion is the target state. Both are reassigned
      // in the create case below.
      var oldVersion = this;
      // A null newVersion means "describe this object as newly created". A create action is
      // emitted first, followed by a diff from an empty baseline to this object.
      if (newVersion == null)
      {
        // The baseline is built without defaults. The required children are then nulled
        // explicitly, so that every populated member of this object is emitted as a change.
        oldVersion = new ts_zType(false);

        oldVersion.dar = null;
        oldVersion.dat_poz = null;
        oldVersion.p_pracoviste = null;

        newVersion = this;
        // The create action is added before any member change, so a consumer that applies the list
        // in order creates the object before filling it.
        result.AddCreateAction(this);
        // Here the roles are swapped: the empty baseline is diffed against this object. newVersion
        // is not null in that call, so it does not recurse again.
        result.AddRange(oldVersion.GetActions(ctx, newVersion));
        // The create case returns here and skips the member-by-member comparison below, which the
        // nested call has already done.
        return result;
      }

      // AddObjectUpdate is skipped only when both sides are null, so a child that is absent in
      // both versions adds no action.
      if (oldVersion.dar != null || newVersion.dar != null) result.AddObjectUpdate(ctx, "dar", oldVersion.dar, newVersion.dar);
      if (oldVersion.dat_poz != null || newVersion.dat_poz != null) result.AddObjectUpdate(ctx, "dat_poz", oldVersion.dat_poz, newVersion.dat_poz);
      if (oldVersion.dat_odb_zac != null || newVersion.dat_odb_zac != null) result.AddObjectUpdate(ctx, "dat_odb_zac", oldVersion.dat_odb_zac, newVersion.dat_odb_zac);
      if (oldVersion.dat_odb_konec != null || newVersion.dat_odb_konec != null) result.AddObjectUpdate(ctx, "dat_odb_konec", oldVersion.dat_odb_konec, newVersion.dat_odb_konec);
      // The nullable BigInteger comparison treats null as equal only to null, so a change from
      // null to 0 counts as an update.
      if (oldVersion.time_odb != newVersion.time_odb) result.AddUpdate("time_odb", oldVersion.time_odb, newVersion.time_odb);
      if (oldVersion.p_pracoviste != null || newVersion.p_pracoviste != null) result.AddObjectUpdate(ctx, "p_pracoviste", oldVersion.p_pracoviste, newVersion.p_pracoviste);
      if (oldVersion.p_pracovnik != null || newVersion.p_pracovnik != null) result.AddObjectUpdate(ctx, "p_pracovnik", oldVersion.p_pracovnik, newVersion.p_pracovnik);
      if (oldVersion.z_pracoviste != null || newVersion.z_pracoviste != null) result.AddObjectUpdate(ctx, "z_pracoviste", oldVersion.z_pracoviste, newVersion.z_pracoviste);
      if (oldVersion.text != null || newVersion.text != null) result.AddObjectUpdate(ctx, "text", oldVersion.text, newVersion.text);
      // Strings are compared with ==, which compares content, so equal text held in different
      // string instances is not a change, while null and "" count as different values.
      if(oldVersion.fazespec != newVersion.fazespec) result.AddUpdate("fazespec", oldVersion.fazespec, newVersion.fazespec);
      if(oldVersion.idts != newVersion.idts) result.AddUpdate("idts", oldVersion.idts, newVersion.idts);
      if(oldVersion.typ_odberu != newVersion.typ_odberu) result.AddUpdate("typ_odberu", oldVersion.typ_odberu, newVersion.typ_odberu);
      if(oldVersion.stav_odb != newVersion.stav_odb) result.AddUpdate("stav_odb", oldVersion.stav_odb, newVersion.stav_odb);
      if(oldVersion.nest_odb != newVersion.nest_odb) result.AddUpdate("nest_odb", oldVersion.nest_odb, newVersion.nest_odb);
      if(oldVersion.komplikace != newVersion.komplikace) result.AddUpdate("komplikace", oldVersion.komplikace, newVersion.komplikace);
      // For a new object diffed against the empty baseline, these flags usually differ from null,
      // so they are emitted even when they hold the default "A".
      if(oldVersion.odb_zapocti != newVersion.odb_zapocti) result.AddUpdate("odb_zapocti", oldVersion.odb_zapocti, newVersion.odb_zapocti);
      if(oldVersion.odb_vyroba != newVersion.odb_vyroba) result.AddUpdate("odb_vyroba", oldVersion.odb_vyroba, newVersion.odb_vyroba);
      if(oldVersion.odb_mnozstvi != newVersion.odb_mnozstvi) result.AddUpdate("odb_mnozstvi", oldVersion.odb_mnozstvi, newVersion.odb_mnozstvi);

      // The list may be empty when the two versions are equal member by member.
      return result;
    }

    /// <summary>
    /// A child-object setter acts only when it receives a different reference. It then stores the
    /// value, makes this object the new child's __Parent and raises a change. Assigning null clears
    /// the member, and the old child keeps its __Parent value.
    /// </summary>
    [XmlElement(ElementName="dar")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:dar", Required=true, Optional=false, Label="identifikační údaje dárce", Description="")]
    [DataMember(Name = "dar")]
    public darType dar { get { return _dar; } set { if (value != _dar) { _dar = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dar"); } } }
    /// <summary>
    /// The backing fields are protected, so a derived type can write them directly. Doing so skips
    /// both the __Parent link and the change notification.
    /// </summary>
    protected darType _dar;

    [XmlElement(ElementName="dat_poz")]
    [DataMember(Name = "dat_poz")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:dat_poz", Required=true, Optional=false, Label="datum a čas vzniku požadavku", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_poz { get { return _dat_poz; } set { if (value != _dat_poz) { _dat_poz = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_poz"); } } }
    protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_poz;

    [XmlElement(ElementName="dat_odb_zac")]
    [DataMember(Name = "dat_odb_zac")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:dat_odb_zac", Optional=true, Label="datum a čas zahájení odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_odb_zac { get { return _dat_odb_zac; } set { if (value != _dat_odb_zac) { _dat_odb_zac = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_odb_zac"); } } }
    protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_odb_zac;

    [XmlElement(ElementName="dat_odb_konec")]
    [DataMember(Name = "dat_odb_konec")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:dat_odb_konec", Optional=true, Label="datum a čas ukončení odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>")]
    public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_odb_konec { get { return _dat_odb_konec; } set { if (value != _dat_odb_konec) { _dat_odb_konec = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_odb_konec"); } } }
    protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_odb_konec;

    /// <summary>
    /// time_odb is a nullable BigInteger. The setter uses the lifted != operator, so assigning null
    /// over null, or a value equal to the current one, raises nothing.
    /// </summary>
    [XmlElement(ElementName="time_odb")]
    [DataMember(Name = "time_odb")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:time_odb", Optional=true, TotalDigits=3, Label="trvání odběru v minutách", Description="poznámky: výpočet z údajů datum a čas zahájení a ukončení odběru, nebo automaticky naměřený údaj; za konzistenci časových údajů ručí odesílatel")]
    public System.Numerics.BigInteger? time_odb { get { return _time_odb; } set { if (value != _time_odb) { _time_odb = value; NotifyPropertyChanged("time_odb"); } } }
    protected System.Numerics.BigInteger? _time_odb;

    [XmlElement(ElementName="p_pracoviste")]
    [DataMember(Name = "p_pracoviste")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:p_pracoviste", Required=true, Optional=false, Label="pracoviště transfuzní služby provádějící odběr", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>")]
    public pracovisteType p_pracoviste { get { return _p_pracoviste; } set { if (value != _p_pracoviste) { _p_pracoviste = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("p_pracoviste"); } } }
    protected pracovisteType _p_pracoviste;

    [XmlElement(ElementName="p_pracovnik")]
    [DataMember(Name = "p_pracovnik")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:p_pracovnik", Optional=true, Label="kód pracovníka, který s dárcem provedl odběru", Description="blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>")]
    public pracovnikType p_pracovnik { get { return _p_pracovnik; } set { if (value != _p_pracovnik) { _p_pracovnik = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("p_pracovnik"); } } }
    protected pracovnikType _p_pracovnik;

    [XmlElement(ElementName="z_pracoviste")]
    [DataMember(Name = "z_pracoviste")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:z_pracoviste", Optional=true, Label="ambulantní pracoviště evidující dárce (příjmové pracoviště)", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>")]
    public pracovisteType z_pracoviste { get { return _z_pracoviste; } set { if (value != _z_pracoviste) { _z_pracoviste = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("z_pracoviste"); } } }
    protected pracovisteType _z_pracoviste;

    [XmlElement(ElementName="text")]
    [DataMember(Name = "text")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:text", Optional=true, Label="text sdělení (poznámka k odběru)", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)")]
    public textType text { get { return _text; } set { if (value != _text) { _text = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("text"); } } }
    protected textType _text;

    /// <summary>
    /// fazespec is the required attribute with allowed values OR, OO and OS. The constructor leaves
    /// it null, so a freshly built object fails validation until it is set.
    /// </summary>
    [XmlAttribute(AttributeName="fazespec")]
    [DataMember(Name = "fazespec")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:fazespec", Required=true, Optional=false, Enumeration=new string[]{"OR", "OO", "OS"}, Label="specifikace fáze odběru", Description="")]
    public string fazespec { get { return _fazespec; } set { if (value != _fazespec) { _fazespec = value; NotifyPropertyChanged("fazespec"); } } }
    protected string _fazespec;

    /// <summary>
    /// [MaxLength(10)] is data-annotation metadata. ValidateIdts does not read it and applies its
    /// own hard-coded limits, so both have to be kept in step.
    /// </summary>
    [DataMember(Name = "idts")]
    [XmlAttribute(AttributeName="idts")]
    [MaxLength(10)]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:idts", Optional=true, MinLength=1, MaxLength=10, Label="číslo odběru", Description="pokyny: viz idts - pokyny")]
    public string idts { get { return _idts; } set { if (value != _idts) { _idts = value; NotifyPropertyChanged("idts"); } } }
    protected string _idts;

    [XmlAttribute(AttributeName="typ_odberu")]
    [MaxLength(10)]
    [DataMember(Name = "typ_odberu")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:typ_odberu", Optional=true, MinLength=1, MaxLength=10, Label="komunikační kód typu odběru", Description="poznámky: fakultativní údaj pro komunikaci dvou IS")]
    public string typ_odberu { get { return _typ_odberu; } set { if (value != _typ_odberu) { _typ_odberu = value; NotifyPropertyChanged("typ_odberu"); } } }
    protected string _typ_odberu;

    [MaxLength(10)]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:stav_odb", Optional=true, MinLength=1, MaxLength=10, Label="komunikační kód stavu odběru", Description="poznámky:")]
    [DataMember(Name = "stav_odb")]
    [XmlAttribute(AttributeName="stav_odb")]
    public string stav_odb { get { return _stav_odb; } set { if (value != _stav_odb) { _stav_odb = value; NotifyPropertyChanged("stav_odb"); } } }
    protected string _stav_odb;

    [MaxLength(100)]
    [DataMember(Name = "nest_odb")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:nest_odb", Optional=true, MinLength=1, MaxLength=100, Label="důvod nestandardního odběru", Description="poznámky: textová položka s důvodem nestandardního odběru")]
    [XmlAttribute(AttributeName="nest_odb")]
    public string nest_odb { get { return _nest_odb; } set { if (value != _nest_odb) { _nest_odb = value; NotifyPropertyChanged("nest_odb"); } } }
    protected string _nest_odb;

    [DataMember(Name = "komplikace")]
    [XmlAttribute(AttributeName="komplikace")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:komplikace", Optional=true, MinLength=1, MaxLength=100, Label="komplikace při odběru", Description="textová položka se zápisem komplikací při odběru")]
    [MaxLength(100)]
    public string komplikace { get { return _komplikace; } set { if (value != _komplikace) { _komplikace = value; NotifyPropertyChanged("komplikace"); } } }
    protected string _komplikace;

    /// <summary>
    /// The Default "A" in the Field metadata, the value set in InitDefaults and the omission rule
    /// in Serialize all use the same value, so a change has to be made in all three places.
    /// </summary>
    [XmlAttribute(AttributeName="odb_zapocti")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:odb_zapocti", Optional=true, Default="A", Pattern="^(A|N)$", Label="indikace započítání odběru", Description="poznámky: implicitně = A")]
    [DataMember(Name = "odb_zapocti")]
    public string odb_zapocti { get { return _odb_zapocti; } set { if (value != _odb_zapocti) { _odb_zapocti = value; NotifyPropertyChanged("odb_zapocti"); } } }
    protected string _odb_zapocti;

    [DataMember(Name = "odb_vyroba")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:odb_vyroba", Optional=true, Default="A", Pattern="^(A|N)$", Label="indikace, zda odběr pokračuje do fáze výroby", Description="poznámky: implicitně = A")]
    [XmlAttribute(AttributeName="odb_vyroba")]
    public string odb_vyroba { get { return _odb_vyroba; } set { if (value != _odb_vyroba) { _odb_vyroba = value; NotifyPropertyChanged("odb_vyroba"); } } }
    protected string _odb_vyroba;

    /// <summary>
    /// Unlike the other attributes, this property has no XmlAttribute mapping. Serialize and
    /// Deserialize still handle it by name as an attribute.
    /// </summary>
    [DataMember(Name = "odb_mnozstvi")]
    [obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:odb_mnozstvi", Optional=true, TotalDigits=4, Label="odebrané množství krve při odběru v ml", Description="")]
    public System.Numerics.BigInteger? odb_mnozstvi { get { return _odb_mnozstvi; } set { if (value != _odb_mnozstvi) { _odb_mnozstvi = value; NotifyPropertyChanged("odb_mnozstvi"); } } }
    protected System.Numerics.BigInteger? _odb_mnozstvi;

    // __Parent property
    [XmlElement(ElementName="__Parent")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name="__Parent")]
    [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_zType:__Parent", Required=true, Optional=false)]
    public object __Parent { get; set; }

    /// <summary>
    /// This is a deep copy into dest. ctx.DestInstances makes each destination be filled once, so
    /// shared or cyclic references are not copied twice and the copy does not loop. Child instances
    /// come from ctx.GetInstance, so the same source child maps to the same copy.
    /// </summary>
    public ts_zType CopyTo(ts_zType dest, MappingContext ctx)
    {
      // Add returns false when dest has already been registered in this copy operation. dest is
      // then returned as it is, which may be before it has been completely filled.
      if(!ctx.DestInstances.Add(dest)) return dest;
      // The scalar members are copied first and the child objects afterwards. AfterCopy runs last,
      // when dest is complete.
      CopyToAtomic(dest);
      // GetInstance supplies the destination object for this source child, and the child's CopyTo
      // fills it. Assigning through the property then makes dest the copied child's __Parent.
      if(this.dar != null) dest.dar = this.dar.CopyTo(ctx.GetInstance<darType>(this.dar), ctx);
      else dest.dar = null;
      if(this.dat_poz != null) dest.dat_poz = this.dat_poz.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz), ctx);
      else dest.dat_poz = null;
      if(this.dat_odb_zac != null) dest.dat_odb_zac = this.dat_odb_zac.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_odb_zac), ctx);
      else dest.dat_odb_zac = null;
      if(this.dat_odb_konec != null) dest.dat_odb_konec = this.dat_odb_konec.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_odb_konec), ctx);
      else dest.dat_odb_konec = null;
      if(this.p_pracoviste != null) dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.p_pracoviste), ctx);
      else dest.p_pracoviste = null;
      if(this.p_pracovnik != null) dest.p_pracovnik = this.p_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.p_pracovnik), ctx);
      else dest.p_pracovnik = null;
      if(this.z_pracoviste != null) dest.z_pracoviste = this.z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.z_pracoviste), ctx);
      else dest.z_pracoviste = null;
      if(this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
      else dest.text = null;

      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// A fresh MappingContext is used, so the clone shares no destination instances with any other
    /// copy operation.
    /// </summary>
    public object Clone()
    {
      // new ts_zType() runs InitDefaults, but CopyTo then overwrites every member, including with
      // null values. The defaults do not survive in the clone.
      return CopyTo(new ts_zType(), new MappingContext());
    }

    /// <summary>
    /// This copies only the scalar values. BigInteger? and string values are immutable, so sharing
    /// them between source and copy is harmless.
    /// </summary>
    public ts_zType CopyToAtomic(ts_zType dest)
    {
      // Each assignment goes through dest's setter, so dest raises a change notification for every
      // value that differs from what it held before.
      dest.time_odb = time_odb;
      dest.fazespec = fazespec;
      dest.idts = idts;
      dest.typ_odberu = typ_odberu;
      dest.stav_odb = stav_odb;
      dest.nest_odb = nest_odb;
      dest.komplikace = komplikace;
      dest.odb_zapocti = odb_zapocti;
      dest.odb_vyroba = odb_vyroba;
      dest.odb_mnozstvi = odb_mnozstvi;
      return dest;
    }

    /// <summary>
    /// Child objects contribute their own ToString text, so the result contains their summaries
    /// inline in member order, with children and time_odb before the attributes.
    /// </summary>
    public override string ToString()
    {
      // The non-empty parts are joined with ", ". Null members become "" and are dropped, so an
      // all-null object gives "".
      return new []{
        dar + "",
        dat_poz + "",
        dat_odb_zac + "",
        dat_odb_konec + "",
        time_odb + "",
        p_pracoviste + "",
        p_pracovnik + "",
        z_pracoviste + "",
        text + "",
        fazespec + "",
        idts + "",
        typ_odberu + "",
        stav_odb + "",
        nest_odb + "",
        komplikace + "",
        odb_zapocti + "",
        odb_vyroba + "",
        odb_mnozstvi + ""
      }.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// This builds a display tree. ctx records nodes already built, so an object that is reached
    /// again gets a TypeNode link to its first node and is not expanded again; this also stops
    /// cycles.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // Without a context, a fresh one is created, so repeated objects are recognised only within
      // the tree built from this call.
      if(ctx == null) ctx = new MappingContextBase();
      // The default root node is named after the type and is marked as occurring exactly once.
      if(_n == null) _n = new Node(){ ValueObj = this, Name="ts_zType", MinOccurs=1, MaxOccurs = 1 };
      // When this object has already been turned into a node, the given node only points to that
      // earlier node through TypeNode, and no members are added to it.
      if (ctx.TryGetNode(this, out var _n2)) { _n.TypeNode = _n2; return _n; } else ctx.AddNode(this, _n);
      // fazespec is required, so it is always added, with "" shown for null. The optional
      // attributes below are added only when they are set.
      _n.Add(new Node(){ Name="fazespec", Value = fazespec ?? "", ValueObj = fazespec, Label = "specifikace fáze odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=1, MaxOccurs = 1 });
      if(idts != null) _n.Add(new Node(){ Name="idts", Value = idts ?? "", ValueObj = idts, Label = "číslo odběru", Description="pokyny: viz idts - pokyny", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(typ_odberu != null) _n.Add(new Node(){ Name="typ_odberu", Value = typ_odberu ?? "", ValueObj = typ_odberu, Label = "komunikační kód typu odběru", Description="poznámky: fakultativní údaj pro komunikaci dvou IS", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(stav_odb != null) _n.Add(new Node(){ Name="stav_odb", Value = stav_odb ?? "", ValueObj = stav_odb, Label = "komunikační kód stavu odběru", Description="poznámky:", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(nest_odb != null) _n.Add(new Node(){ Name="nest_odb", Value = nest_odb ?? "", ValueObj = nest_odb, Label = "důvod nestandardního odběru", Description="poznámky: textová položka s důvodem nestandardního odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(komplikace != null) _n.Add(new Node(){ Name="komplikace", Value = komplikace ?? "", ValueObj = komplikace, Label = "komplikace při odběru", Description="textová položka se zápisem komplikací při odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(odb_zapocti != null) _n.Add(new Node(){ Name="odb_zapocti", Value = odb_zapocti ?? "", ValueObj = odb_zapocti, Label = "indikace započítání odběru", Description="poznámky: implicitně = A", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(odb_vyroba != null) _n.Add(new Node(){ Name="odb_vyroba", Value = odb_vyroba ?? "", ValueObj = odb_vyroba, Label = "indikace, zda odběr pokračuje do fáze výroby", Description="poznámky: implicitně = A", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      // odb_mnozstvi is shown as its decimal text through string concatenation, while ValueObj
      // keeps the number itself.
      if(odb_mnozstvi != null) _n.Add(new Node(){ Name="odb_mnozstvi", Value = odb_mnozstvi + "", ValueObj = odb_mnozstvi, Label = "odebrané množství krve při odběru v ml", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      // Child objects are added after the attributes, each expanded recursively with the same ctx.
      // A null child gets no node, even when the schema requires it.
      if(this.dar != null) _n.Add(dar.ToNode(new Node(){ Name="dar", ValueObj = dar, Label = "identifikační údaje dárce", MinOccurs=1, MaxOccurs = 1 }, ctx));
      if(this.dat_poz != null) _n.Add(dat_poz.ToNode(new Node(){ Name="dat_poz", ValueObj = dat_poz, Label = "datum a čas vzniku požadavku", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", MinOccurs=1, MaxOccurs = 1 }, ctx));
      if(this.dat_odb_zac != null) _n.Add(dat_odb_zac.ToNode(new Node(){ Name="dat_odb_zac", ValueObj = dat_odb_zac, Label = "datum a čas zahájení odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", MinOccurs=0, MaxOccurs = 1 }, ctx));
      if(this.dat_odb_konec != null) _n.Add(dat_odb_konec.ToNode(new Node(){ Name="dat_odb_konec", ValueObj = dat_odb_konec, Label = "datum a čas ukončení odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", MinOccurs=0, MaxOccurs = 1 }, ctx));
      // time_odb is placed at its position in the schema sequence, between the date children and
      // p_pracoviste, although it is a simple value rather than an expanded child object.
      if(time_odb != null) _n.Add(new Node(){ Name="time_odb", Value = time_odb + "", ValueObj = time_odb, Label = "trvání odběru v minutách", Description="poznámky: výpočet z údajů datum a čas zahájení a ukončení odběru, nebo automaticky naměřený údaj; za konzistenci časových údajů ručí odesílatel", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", MinOccurs=0, MaxOccurs = 1 });
      if(this.p_pracoviste != null) _n.Add(p_pracoviste.ToNode(new Node(){ Name="p_pracoviste", ValueObj = p_pracoviste, Label = "pracoviště transfuzní služby provádějící odběr", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", MinOccurs=1, MaxOccurs = 1 }, ctx));
      if(this.p_pracovnik != null) _n.Add(p_pracovnik.ToNode(new Node(){ Name="p_pracovnik", ValueObj = p_pracovnik, Label = "kód pracovníka, který s dárcem provedl odběru", Description="blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", MinOccurs=0, MaxOccurs = 1 }, ctx));
      if(this.z_pracoviste != null) _n.Add(z_pracoviste.ToNode(new Node(){ Name="z_pracoviste", ValueObj = z_pracoviste, Label = "ambulantní pracoviště evidující dárce (příjmové pracoviště)", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", MinOccurs=0, MaxOccurs = 1 }, ctx));
      if(this.text != null) _n.Add(text.ToNode(new Node(){ Name="text", ValueObj = text, Label = "text sdělení (poznámka k odběru)", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", MinOccurs=0, MaxOccurs = 1 }, ctx));
      // ValueObj is set again here, because a caller-supplied _n may have carried a different
      // value object.
      _n.ValueObj = this;
      // The same node is returned that was passed in or created, now filled, so a caller that
      // supplied _n can also keep using its own reference.
      return _n;
    }
  }

  #pragma warning restore 1591
}
