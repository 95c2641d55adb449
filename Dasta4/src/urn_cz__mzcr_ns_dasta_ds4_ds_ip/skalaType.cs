/*
 * Models one scale record in the ds_ip namespace: eight number bounds s1–s8 (only s4 and s5
 * required by validation), a repeatable list of event codes, a short chart name, a nested
 * extension block and five attributes, plus a nested _atributType that keeps the atribut flags as
 * a set of single-character values. Data comes in through Deserialize or ProcessDocumentAction and
 * goes out through Serialize, ToNode, ToString or the CopyTo mappings. Validate reports schema
 * violations to a ValidationContext rather than throwing. GetActions diffs two instances into
 * path-keyed actions, and ProcessDocumentAction applies actions by the same path names. The
 * _RefResolver and _ValueSet properties look stored codes up in code lists from DataProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cistype;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
#pragma warning disable 108,109
  /// <summary>
  /// Scale record with change notification, XML reading and writing, validation, version diffing,
  /// tree export and deep copy. Child objects assigned through setters get their __Parent set to
  /// this instance, so they can walk back to the owning record.
  /// </summary>
  [System.Runtime.Serialization.DataContractAttribute(Name="skalaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]

                             [FieldAttribute
                             (Label = @"*skala - hodnotící škála", Description = @"Škála pro hodnocení výsledku připravená k příslušnému numerickému výsledku příslušného pacienta.",
                             NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class skalaType:
      INativeSerializable
      , IValidatable
      , IVersioned<skalaType>                                                                                                               // id06m
#pragma warning disable 67
    , System.ComponentModel.INotifyPropertyChanged
#pragma warning restore 67
    , IProcessActions     
    , ITree
    , System.ICloneable {
      /// <summary>
      /// Backing field for interpret_g_z; written as an element after the udalost entries and
      /// checked for a length of 1 to 35 only when not null.
      /// </summary>
      protected string _interpret_g_z;
      /// <summary>
      /// Lower bound s1; each of the eight bounds is a number6_6semilog child that owns its own
      /// validation and serialization.
      /// </summary>
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s1;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s2;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s3;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s4;
      /// <summary>
      /// s5 is one of the two required bounds; InitDefaults fills it and s4 with empty objects so a
      /// new record is not reported as missing them.
      /// </summary>
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s5;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s6;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s7;
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _s8;
      /// <summary>
      /// Nested extension block, read and written last among the child elements.
      /// </summary>
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _skalaAny;
      /// <summary>
      /// Scale type code; validation accepts only "N", "L" or "I".
      /// </summary>
      protected string _typ;
      /// <summary>
      /// Nullable so that an absent attribute stays distinct from zero; the allowed range is -4 to
      /// 4.
      /// </summary>
      protected global::System.Numerics.BigInteger? _s_hodn_o;
      /// <summary>
      /// Nullable like s_hodn_o; the allowed range is -3 to 3.
      /// </summary>
      protected global::System.Numerics.BigInteger? _t_hodn_o;
      /// <summary>
      /// Code of 1 to 8 characters, resolved against the NCLPAVIS code list by
      /// algoritmus_RefResolver.
      /// </summary>
      protected string _algoritmus;
      /// <summary>
      /// Flag set written as a single attribute string; its own Validate checks the letter pattern.
      /// </summary>
      protected skalaType._atributType _atribut;


      /// <summary>
      /// Raised by every property setter after the backing field changes, never when the value is
      /// equal or the same instance.
      /// </summary>
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Wraps the event so that an exception in a subscriber is only traced. NotifyListener still
      /// runs afterwards, so the wider listener sees each change even when a handler fails.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        try {
          if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (System.Exception e) {
          System.Diagnostics.Trace.WriteLine(e.ToString());
        }
        // Runs outside the try block, so an exception from NotifyListener itself still propagates
        // to the setter.
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// A new record built for editing starts with empty s4 and s5 objects.
      /// </summary>
      public skalaType() {
        InitDefaults();
      }
      /// <summary>
      /// Passing false gives a bare object with s4 and s5 null; Deserialize and GetActions use this
      /// so only real input or real differences fill those members.
      /// </summary>
      public skalaType(bool initDefaults) {
        if (initDefaults) InitDefaults();
      }
      /// <summary>
      /// Virtual so a derived type can add its own defaults; it goes through the setters, so it
      /// raises PropertyChanged and sets __Parent on both new objects.
      /// </summary>
      public virtual void InitDefaults() {
        this.s4 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
        this.s5 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
      }

      /// <summary>
      /// Writes the content of the current element, not the element itself. All attributes are
      /// written before any child element, because XmlWriter cannot add attributes once child
      /// content has started. Elements go out in the order s1–s8, udalost, interpret_g_z, skalaAny,
      /// the same fixed order Deserialize expects.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        xw.WriteAttribute(typ, "typ");
        // atribut is written as one attribute string built from its distinct flag values, for
        // example values P and V give "PV".
        if (atribut != null) xw.WriteAttribute(atribut.SerializeToString(), "atribut");
        xw.WriteAttribute(algoritmus, "algoritmus");
        // Nullable integers go through XmlConvertAtomic.ToString so they use the same XML text
        // form that TypeParser.ParseBigInteger reads back.
        xw.WriteAttribute(XmlConvertAtomic.ToString(s_hodn_o), "s_hodn_o");
        xw.WriteAttribute(XmlConvertAtomic.ToString(t_hodn_o), "t_hodn_o");
        xw.WriteSerializableElement(s1, "s1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s2, "s2", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s3, "s3", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s4, "s4", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s5, "s5", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s6, "s6", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s7, "s7", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(s8, "s8", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        // One udalost element per list entry, in list order; an empty list writes nothing.
        if (udalost != null) foreach (var x in udalost)
            xw.WriteElement(x, "udalost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteElement(interpret_g_z, "interpret_g_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        xw.WriteSerializableElement(skalaAny, "skalaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      }

      /// <summary>
      /// Wraps Serialize in a skalaType element in the ds_ip namespace, for use when the record is
      /// written on its own rather than as a named child.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement(nameof(skalaType), "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// Expects the reader on the start tag of the record. Reads attributes first, then child
      /// elements in fixed order, and leaves the reader on the node after the closing tag. Problems
      /// go to the reader's exception list through AddException or Try instead of aborting, so one
      /// bad value does not stop the rest of the record from loading.
      /// </summary>
      public static skalaType Deserialize(XmlReaderEx xr) {
        // First pass over the attributes only reports unknown ones; values are read in a second
        // pass by name.
        if (xr.MoveToFirstAttribute()) {
          // Keys are namespace plus ":" plus local name. The allowed attributes have no namespace,
          // so "typ" with empty namespace becomes ":typ".
          var SerializedAttributes = new HashSet<string>{
            ":typ",
            ":atribut",
            ":algoritmus",
            ":s_hodn_o",
            ":t_hodn_o"
          };
          do {
            // Namespace declarations and xsi attributes are skipped; any other attribute outside
            // the set is recorded as unexpected, and reading continues.
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
              && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
              && !SerializedAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1215  });
          } while (xr.MoveToNextAttribute());
        }
        // The object is created without defaults, so s4 and s5 stay null when the input lacks
        // those elements. The required check in ValidateS4 and ValidateS5 then reports them for a
        // read document.
        var o = new skalaType(false);
        // Each attribute is read inside xr.Try, so a parse failure is recorded against its schema
        // position and the remaining attributes are still read.
        if (xr.MoveToAttribute("typ", "")) xr.Try(() => {o.typ = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1229);
        // The flag string is split into distinct characters by _atributType.DeserializeFromString,
        // which receives the reader so parse problems are recorded there.
        if (xr.MoveToAttribute("atribut", "")) xr.Try(() => {o.atribut = _atributType.DeserializeFromString(xr.ReadContentAsString(), null, xr);}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1230);
        if (xr.MoveToAttribute("algoritmus", "")) xr.Try(() => {o.algoritmus = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1231);
        // A value that TypeParser cannot parse as an integer is recorded through Try, and s_hodn_o
        // stays null.
        if (xr.MoveToAttribute("s_hodn_o", "")) xr.Try(() => {o.s_hodn_o = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1232);
        if (xr.MoveToAttribute("t_hodn_o", "")) xr.Try(() => {o.t_hodn_o = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1233);
        // Returns from the attribute nodes to the element itself so IsEmptyElement and Depth refer
        // to the record's tag.
        xr.MoveToElement();
        // A self-closing tag has no children to read; only the start and end notifications are
        // issued, through the else branch.
        if (!xr.IsEmptyElement) {
          // Depth of the record's tag, used below to skip the rest of the content if unexpected
          // nodes turn up.
          var __Depth = xr.Depth;
          // Started before reading children so the tracker can attach any child errors to this
          // object.
          xr.ObjectParsingStart(o);
          // Moves from the start tag onto the first child node.
          xr.Read();
          // Each child is taken only if the reader is on it right now, so children must appear in
          // schema order; one out of order is left unread and triggers the unexpected-node branch
          // below.
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s1 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s2", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s2 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s3", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s3 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s4", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s4 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s5", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s5 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s6", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s6 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s7", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s7 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "s8", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.s8 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
          // Collects every consecutive udalost element. The property is always given a fresh list,
          // empty when none are present, which replaces the one from the constructor.
          BindingList<string> __l = new BindingList<string>();
          // Stops at the first non-udalost node or when SkipNill returns true for the current
          // element.
          while (xr.IsElement("udalost", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
          __l.Add(xr.ReadElementContentAsString());
          }
          o.udalost = __l.ToBindingList();
          // Read inside Try so bad content is recorded with its schema position instead of
          // aborting the record.
          if (xr.IsElement("interpret_g_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => {
            o.interpret_g_z = xr.ReadElementContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1226);
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "skalaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.skalaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
          // After all known children the reader must sit on the record's closing tag. Anything
          // else is recorded once, and reading skips forward until the depth returns to that of
          // the record's tag, so the next sibling can still be read.
          if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {     xr.AddException(new UnexpectedNodeException(xr) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1215  });
          while (xr.Read() && !(xr.Depth == __Depth)) ;
          }
        }
        else xr.ObjectParsingStart(o);
        // Moves past the closing tag, or past a self-closing tag, leaving the reader on the
        // following node for the caller.
        xr.Read();
        // Paired with the ObjectParsingStart call made on either branch above.
        xr.ObjectParsingEnd(o);
        return o;
      }

      /// <summary>
      /// True only when the reader is on a start element with the given local name and namespace;
      /// Deserialize of a parent calls this before handing the reader over.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
      }

      /// <summary>
      /// Runs every member check in a fixed order, elements first and attributes after, adding
      /// violations to ctx. When a derived type calls this with calledFromDerived true, the before
      /// and after hooks are skipped so they fire only once for the derived object.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateS1(ctx, path);
        ValidateS2(ctx, path);
        ValidateS3(ctx, path);
        ValidateS4(ctx, path);
        ValidateS5(ctx, path);
        ValidateS6(ctx, path);
        ValidateS7(ctx, path);
        ValidateS8(ctx, path);
        ValidateUdalost(ctx, path);
        ValidateInterpret_g_z(ctx, path);
        ValidateSkalaAny(ctx, path);
        ValidateTyp(ctx, path);
        ValidateAtribut(ctx, path);
        ValidateAlgoritmus(ctx, path);
        ValidateS_hodn_o(ctx, path);
        ValidateT_hodn_o(ctx, path);
        // The final ctx.Validate call runs after all member checks, so by then every member
        // violation has been added.
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// Optional child: when null nothing is reported; otherwise the child validates itself under
      /// a path built from path. For example path "a/b" gives
      /// "a/b/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s1", and a null path gives the name alone with no
      /// leading slash.
      /// </summary>
      public void ValidateS1(ValidationContext ctx, string path = null) {
        if (s1 != null) {
          // anonymous is false because the child is reached through a named element.
          s1.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s1", anonymous:false);
        }
      }

      /// <summary>
      /// Metadata marks s1 as optional; FieldAttribute carries the label and description shown in
      /// tree nodes.
      /// </summary>
      [FieldAttribute(Label = @"škála 1 (mez dolní)", Description = @"pokyny: 1. v jednotkách, v nichž je zadána sdělovaná hodnota výsledku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s1_pok"">s1, ... , s8 - pokyny</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s1", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s1")]		[XmlElement(ElementName="s1")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s1 {              get {
                return _s1;
              }
              set {
                // Reference comparison: setting the same instance again raises no event and does
                // not reset __Parent.
                if (!ReferenceEquals(value, _s1)) {
                  _s1 = value;
                  // Links the new child back to this record; a null value only clears the field.
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s1");
                }
              }}

      public void ValidateS2(ValidationContext ctx, string path = null) {
        if (s2 != null) {
          s2.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s2", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"škála 2", Description = @"dtto", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s2", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s2")]		[XmlElement(ElementName="s2")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s2 {              get {
                return _s2;
              }
              set {
                if (!ReferenceEquals(value, _s2)) {
                  _s2 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s2");
                }
              }}

      public void ValidateS3(ValidationContext ctx, string path = null) {
        if (s3 != null) {
          s3.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s3", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"škála 3", Description = @"dtto", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s3", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s3")]		[XmlElement(ElementName="s3")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s3 {              get {
                return _s3;
              }
              set {
                if (!ReferenceEquals(value, _s3)) {
                  _s3 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s3");
                }
              }}

      /// <summary>
      /// Unlike s1–s3 and s6–s8, a null s4 is a Required violation. The violation path is built as
      /// path plus "/…s4" without the null check used for the child path, so a null path gives a
      /// path starting with "/".
      /// </summary>
      public void ValidateS4(ValidationContext ctx, string path = null) {
        if (s4 != null) {
          s4.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s4", anonymous:false);
        } else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s4", "Required", null, null, null) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1220  });
      }

      /// <summary>
      /// Required by metadata as well as by ValidateS4; the default constructor fills it, and
      /// ToNode reports it with MinOccurs 1.
      /// </summary>
      [FieldAttribute(Label = @"škála 4 (referenční mez dolní)", Description = @"dtto", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s4", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s4")]		[XmlElement(ElementName="s4")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s4 {              get {
                return _s4;
              }
              set {
                if (!ReferenceEquals(value, _s4)) {
                  _s4 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s4");
                }
              }}

      /// <summary>
      /// Same required rule as ValidateS4, applied to s5.
      /// </summary>
      public void ValidateS5(ValidationContext ctx, string path = null) {
        if (s5 != null) {
          s5.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s5", anonymous:false);
        } else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s5", "Required", null, null, null) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1221  });
      }

      /// <summary>
      /// Required like s4.
      /// </summary>
      [FieldAttribute(Label = @"škála 5 (referenční mez horní)", Description = @"dtto", Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s5", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s5")]		[XmlElement(ElementName="s5")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s5 {              get {
                return _s5;
              }
              set {
                if (!ReferenceEquals(value, _s5)) {
                  _s5 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s5");
                }
              }}

      public void ValidateS6(ValidationContext ctx, string path = null) {
        if (s6 != null) {
          s6.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s6", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"škála 6", Description = @"dtto", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s6", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s6")]		[XmlElement(ElementName="s6")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s6 {              get {
                return _s6;
              }
              set {
                if (!ReferenceEquals(value, _s6)) {
                  _s6 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s6");
                }
              }}

      public void ValidateS7(ValidationContext ctx, string path = null) {
        if (s7 != null) {
          s7.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s7", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"škála 7", Description = @"dtto", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s7", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s7")]		[XmlElement(ElementName="s7")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s7 {              get {
                return _s7;
              }
              set {
                if (!ReferenceEquals(value, _s7)) {
                  _s7 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s7");
                }
              }}

      public void ValidateS8(ValidationContext ctx, string path = null) {
        if (s8 != null) {
          s8.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}s8", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"škála 8 (mez horní)", Description = @"dtto", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s8", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s8")]		[XmlElement(ElementName="s8")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog s8 {              get {
                return _s8;
              }
              set {
                if (!ReferenceEquals(value, _s8)) {
                  _s8 = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("s8");
                }
              }}

      /// <summary>
      /// Each entry must be one of the listed codes. A null entry is compared as "" and so is
      /// reported. The index in the path is 1-based, so a bad third entry under path "p" is
      /// reported at "p/udalost[3]".
      /// </summary>
      public void ValidateUdalost(ValidationContext ctx, string path = null) {
        if (udalost != null && udalost.Count() > 0) {
          int i=0;
          foreach (var x in udalost) {
            // The allowed codes match the Enumeration list on the udalost property metadata; a
            // change to one list needs the same change in the other.
            string[] adm = {"GRAV", "DMC", "FOLIKUL", "OVUL", "LUTEAL", "PREMENO", "PERIMENO", "POSTMENO", "MENOP", "PREDPODL", "POSTPODL", "KONTPODL", "VSED", "VLEZ", "DRUGDOSE", "NEZRNOV", "NASLDIAL", "POSTDIAL", "PREDDIAL"};
            if (!adm.Contains(x ?? "")) ctx.AddViolation(new SchemaViolation($"{path}/udalost[{i+1}]","Enumeration","new []{\"GRAV\", \"DMC\", \"FOLIKUL\", \"OVUL\", \"LUTEAL\", \"PREMENO\", \"PERIMENO\", \"POSTMENO\", \"MENOP\", \"PREDPODL\", \"POSTPODL\", \"KONTPODL\", \"VSED\", \"VLEZ\", \"DRUGDOSE\", \"NEZRNOV\", \"NASLDIAL\", \"POSTDIAL\", \"PREDDIAL\"}",  x, x) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1225  });
            i++;
          }
        }
      }

      /// <summary>
      /// Metadata gives a length of 1 to 35 characters, which ValidateInterpret_g_z enforces.
      /// </summary>
      [FieldAttribute(Label = @"interpretační graf základní", MinLength = 1, MaxLength = 35, Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#interpret_g_z_pozn"">interpret_g_z - poznámky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:interpret_g_z", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                   [MaxLength(35)]
        [DataMember(Name="interpret_g_z")]		[XmlElement(ElementName="interpret_g_z")]
      public string interpret_g_z {
        get {
          return _interpret_g_z;
        }
        set {
          // Strings compare by value here, so assigning an equal string raises no event.
          if (value != _interpret_g_z) {
            _interpret_g_z = value;
            NotifyPropertyChanged("interpret_g_z");
          }
        }
      }

      /// <summary>
      /// A null value is allowed, but an empty string fails MinLength 1 and a 36-character string
      /// fails MaxLength 35; both checks can never fail together.
      /// </summary>
      public void ValidateInterpret_g_z(ValidationContext ctx, string path = null) {
if (interpret_g_z != null) {
          if (interpret_g_z.Length < 1) ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}interpret_g_z", "MinLength", "1", interpret_g_z.Length, interpret_g_z) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1226  });
          if (interpret_g_z.Length > 35) ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}interpret_g_z", "MaxLength", "35", interpret_g_z.Length, interpret_g_z) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1226  });
        }
      }

      /// <summary>
      /// Optional extension block; when present it validates itself under a path ending in
      /// skalaAny.
      /// </summary>
      public void ValidateSkalaAny(ValidationContext ctx, string path = null) {
        if (skalaAny != null) {
          skalaAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}skalaAny", anonymous:false);
        }
      }

      [FieldAttribute(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:skalaAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="skalaAny")]		[XmlElement(ElementName="skalaAny")]
      public       Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType skalaAny {              get {
                return _skalaAny;
              }
              set {
                if (!ReferenceEquals(value, _skalaAny)) {
                  _skalaAny = value;
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("skalaAny");
                }
              }}

      public void ValidateTyp(ValidationContext ctx, string path = null) {
        if (typ != null) {
          string[] adm = {"N", "L", "I"};
          if (!adm.Contains(typ ?? "")) ctx.AddViolation(new SchemaViolation($"{path}[@typ]","Enumeration","new []{\"N\", \"L\", \"I\"}",  typ, typ) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1229  });
        }
      }

      /// <summary>
      /// Metadata lists the same three allowed values as ValidateTyp.
      /// </summary>
      [FieldAttribute(Label = @"volba škály – typ", Enumeration = new string[] {"N", "L", "I"}, Description = @"pokyny: 1. implicitně = L 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#typ_pok"">typ - pokyny</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:typ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="typ")]		[XmlAttribute(AttributeName="typ")]
      public       string typ {              get {
                return _typ;
              }
              set {
                if (value != _typ) {
                  _typ = value;
                  NotifyPropertyChanged("typ");
                  // Also announces typ_RefResolver because that property is derived from typ and
                  // has no setter of its own.
                  NotifyPropertyChanged("typ_RefResolver");
                }
              }}

      /// <summary>
      /// Read-only lookup excluded from XML; it resolves typ against the LVVIST code list on every
      /// read.
      /// </summary>
      [FieldAttribute(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:typ_RefResolver")]
          [DataMember(Name="typ_RefResolver")][XmlElement(ElementName="typ_RefResolver")]   [XmlIgnore][NotMapped]
      public lvvistVetaType typ_RefResolver {
        get {
          // Null typ gives null; otherwise GetValue searches the list using each entry's trimmed
          // klic as the key.
          return (typ == null ? null : DataProvider.CiselnikDs.LVVIST.VETA.GetValue(typ, x => x.klic.TrimOrNull()));
        }
      }

      /// <summary>
      /// Exposes the whole LVVIST code list as the set of choices for typ; it returns that list
      /// itself.
      /// </summary>
      [XmlIgnore][NotMapped]    [DataMember(Name="typ_ValueSet")]   [XmlElement(ElementName="typ_ValueSet")]
          [FieldAttribute(MaxOccurs=Int32.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:typ_ValueSet")]
      public BindingList<lvvistVetaType> typ_ValueSet {
        get {
          return DataProvider.CiselnikDs.LVVIST.VETA;
        }
      }

      public void ValidateAtribut(ValidationContext ctx, string path = null) {
        if (atribut != null) {
          atribut.Validate(ctx, $"{path}[@atribut]");
        }
      }

      /// <summary>
      /// Stored as a nested object but written to XML as a single attribute string.
      /// </summary>
      [FieldAttribute(Label = @"volba škály – atributy", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok"">atribut - pokyny</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:atribut", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="atribut")][XmlAttribute(AttributeName="atribut")]		 		
      public       skalaType._atributType atribut {              get {
                return _atribut;
              }
              set {
                if (!ReferenceEquals(value, _atribut)) {
                  _atribut = value;
                  // Sets __Parent on the nested flag object like the element children.
                  if (value != null) value.__Parent = this;
                  NotifyPropertyChanged("atribut");
                }
              }}

      /// <summary>
      /// Null is accepted; otherwise the length must be 1 to 8, so "" fails MinLength and a
      /// 9-character code fails MaxLength.
      /// </summary>
      public void ValidateAlgoritmus(ValidationContext ctx, string path = null) {
        if (algoritmus != null) {
          if (algoritmus.Length < 1) ctx.AddViolation(new SchemaViolation($"{path}[@algoritmus]","MinLength","1", algoritmus.Length, algoritmus) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1231  });
          if (algoritmus.Length > 8) ctx.AddViolation(new SchemaViolation($"{path}[@algoritmus]","MaxLength","8", algoritmus.Length, algoritmus) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1231  });
        }
      }

      [FieldAttribute(Label = @"volba škály - algoritmus", MinLength = 1, MaxLength = 8, Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#algoritmus_pozn"">algoritmus - poznámky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:algoritmus", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                   [MaxLength(8)]
                                   [DataMember(Name="algoritmus")]		[XmlAttribute(AttributeName="algoritmus")]
      public       string algoritmus {              get {
                return _algoritmus;
              }
              set {
                if (value != _algoritmus) {
                  _algoritmus = value;
                  NotifyPropertyChanged("algoritmus");
                  // algoritmus_RefResolver depends on this value, so it is announced too.
                  NotifyPropertyChanged("algoritmus_RefResolver");
                }
              }}

      /// <summary>
      /// The range -4 to 4 in the metadata is enforced by ValidateS_hodn_o.
      /// </summary>
      [FieldAttribute(Label = @"hodnocení dle škály (orientační)", MinInclusive = -4, MaxInclusive = 4, Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s_hodn_o_pozn"">s_hodn_o - poznámky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:s_hodn_o", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="s_hodn_o")]		 		
      public       global::System.Numerics.BigInteger? s_hodn_o {              get {
                return _s_hodn_o;
              }
              set {
                // Nullable comparison: null to 0 counts as a change, so an event is raised.
                if (value != _s_hodn_o) {
                  _s_hodn_o = value;
                  NotifyPropertyChanged("s_hodn_o");
                }
              }}			

      /// <summary>
      /// Both bounds are inclusive; for example 4 passes, 5 gives only a MaxInclusive violation and
      /// -5 only a MinInclusive one.
      /// </summary>
      public void ValidateS_hodn_o(ValidationContext ctx, string path = null) {
        if (s_hodn_o != null) {
          if (!(s_hodn_o >= -4)) ctx.AddViolation(new SchemaViolation(path+"[@s_hodn_o]", "MinInclusive", "-4", s_hodn_o, s_hodn_o) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1232  });
          if (!(s_hodn_o <= 4)) ctx.AddViolation(new SchemaViolation(path+"[@s_hodn_o]", "MaxInclusive", "4", s_hodn_o, s_hodn_o) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1232  });
        }
      }

      /// <summary>
      /// The range -3 to 3 in the metadata is enforced by ValidateT_hodn_o.
      /// </summary>
      [FieldAttribute(Label = @"hodnocení dle trendu (orientační)", MinInclusive = -3, MaxInclusive = 3, Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#t_hodn_o_pozn"">t_hodn_o - poznámky</a>", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:t_hodn_o", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
                                   [DataMember(Name="t_hodn_o")]		 		
      public       global::System.Numerics.BigInteger? t_hodn_o {              get {
                return _t_hodn_o;
              }
              set {
                if (value != _t_hodn_o) {
                  _t_hodn_o = value;
                  NotifyPropertyChanged("t_hodn_o");
                }
              }}			

      /// <summary>
      /// Inclusive range -3 to 3; a value of 3 passes and 4 gives a MaxInclusive violation.
      /// </summary>
      public void ValidateT_hodn_o(ValidationContext ctx, string path = null) {
        if (t_hodn_o != null) {
          if (!(t_hodn_o >= -3)) ctx.AddViolation(new SchemaViolation(path+"[@t_hodn_o]", "MinInclusive", "-3", t_hodn_o, t_hodn_o) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1233  });
          if (!(t_hodn_o <= 3)) ctx.AddViolation(new SchemaViolation(path+"[@t_hodn_o]", "MaxInclusive", "3", t_hodn_o, t_hodn_o) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1233  });
        }
      }
      /// <summary>
      /// Starts as an empty list, so the getter returns a list unless null is assigned; CopyTo to
      /// the older types and CopyToAtomic read it without a null check.
      /// </summary>
      protected BindingList<string> _udalost = new BindingList<string>();  [FieldAttribute(Label = @"volba škály – událost", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn"">udalost - poznámky</a>", Enumeration = new string[] {"GRAV", "DMC", "FOLIKUL", "OVUL", "LUTEAL", "PREMENO", "PERIMENO", "POSTMENO", "MENOP", "PREDPODL", "POSTPODL", "KONTPODL", "VSED", "VLEZ", "DRUGDOSE", "NEZRNOV", "NASLDIAL", "POSTDIAL", "PREDDIAL"}, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:udalost", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="udalost")] [XmlElement(ElementName="udalost")]
                            public BindingList<string> udalost {
          get {
            return _udalost;
          }
          set {
            // Only replacing the whole list raises PropertyChanged; adding or removing entries in
            // the same list does not go through this setter.
            if (!ReferenceEquals(value, _udalost)) {
              _udalost = value;
              NotifyPropertyChanged("udalost");
            }
          }
        }

      /// <summary>
      /// One lookup result per udalost entry, in the same order, built fresh on every read.
      /// </summary>
      [NotMapped][XmlIgnore][XmlElement(ElementName="udalost_RefResolver")]     [FieldAttribute(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:udalost_RefResolver")]
        [DataMember(Name="udalost_RefResolver")]
      public BindingList<nclpuvisVetaType> udalost_RefResolver {
        get {
          // SingleOrDefault gives null for a code that has no match in NCLPUVIS, keeping positions
          // aligned with udalost, and throws if the list holds more than one entry with the same
          // trimmed key.
          return (udalost == null ? null : udalost.Select(o => (from x in DataProvider.CiselnikNclp.NCLPUVIS.VETA where x.klic.TrimOrNull() == o select x).SingleOrDefault()).ToBindingList());
        }
      }

      /// <summary>
      /// The full NCLPUVIS code list, offered as the choices for each udalost entry.
      /// </summary>
      [NotMapped][XmlIgnore][XmlElement(ElementName="udalost_ValueSet")]     [FieldAttribute(MaxOccurs=Int32.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:udalost_ValueSet")]
        [DataMember(Name="udalost_ValueSet")]
      public BindingList<nclpuvisVetaType> udalost_ValueSet {
        get {
          return DataProvider.CiselnikNclp.NCLPUVIS.VETA;
        }
      }

      /// <summary>
      /// Resolves algoritmus against the NCLPAVIS code list by trimmed key; null algoritmus gives
      /// null.
      /// </summary>
      [NotMapped][XmlIgnore][XmlElement(ElementName="algoritmus_RefResolver")]     [FieldAttribute(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:algoritmus_RefResolver")]
        [DataMember(Name="algoritmus_RefResolver")]
      public nclpavisVetaType algoritmus_RefResolver {
        get {
          return (algoritmus == null ? null : DataProvider.CiselnikNclp.NCLPAVIS.VETA.GetValue(algoritmus, x => x.klic.TrimOrNull()));
        }
      }

      /// <summary>
      /// The full NCLPAVIS code list, offered as choices for algoritmus.
      /// </summary>
      [NotMapped][XmlIgnore][XmlElement(ElementName="algoritmus_ValueSet")]     [FieldAttribute(MaxOccurs=Int32.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:algoritmus_ValueSet")]
        [DataMember(Name="algoritmus_ValueSet")]
      public BindingList<nclpavisVetaType> algoritmus_ValueSet {
        get {
          return DataProvider.CiselnikNclp.NCLPAVIS.VETA;
        }
      }

/// <summary>
/// Owning object, set by the parent's setter when this record is assigned as a child; it is not
/// written to XML.
/// </summary>
[NotMapped][XmlIgnore]
  		[FieldAttribute(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:__Parent")]
          [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
      public object __Parent { get; set; }

      /// <summary>
      /// Settable block reference kept beside the data; nothing in this type reads it.
      /// </summary>
      [NotMapped][XmlIgnore]
      public BlockType Block { get; set; }
    /// <summary>
    /// Created on first read, so the getter never returns null.
    /// </summary>
    [NotMapped][XmlIgnore]
    public AccessControl AccessControl {
      get {
        return _AccessControl ?? (_AccessControl = new AccessControl());
      }
    } AccessControl _AccessControl;
    /// <summary>
    /// Same lazy creation as AccessControl, kept as a separate instance.
    /// </summary>
    [NotMapped][XmlIgnore]
    public AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());                                                              // id05c
      }
    } AccessControl _AccessControlPrev;

    /// <summary>
    /// Applies one edit whose Path names a member, matching the names GetActions produces. Paths
    /// are matched one character at a time, first on the leading letter and then on the full
    /// length. A path matching no branch is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      string path = action.Path ?? "";
      // All paths starting with 's' are handled here: the eight bounds, skalaAny and s_hodn_o.
      if (path.Length >= 1 && path[0] == 's') {
        if (path.Length == 2 && path[1] == '1') {
          // Child objects accept "delete" (clear), "set" (replace with the value from the action)
          // and "update" (apply the action's child blocks to the existing child in place); any
          // other kind throws.
          if (action.ActionKind == "delete") 
             this.s1 = null;
          else if (action.ActionKind == "set") 
             this.s1 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s1);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '2') {
          if (action.ActionKind == "delete") 
             this.s2 = null;
          else if (action.ActionKind == "set") 
             this.s2 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s2);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '3') {
          if (action.ActionKind == "delete") 
             this.s3 = null;
          else if (action.ActionKind == "set") 
             this.s3 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s3);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '4') {
          // s4 can be deleted here even though it is required; the missing value only shows up at
          // the next Validate.
          if (action.ActionKind == "delete") 
             this.s4 = null;
          else if (action.ActionKind == "set") 
             this.s4 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s4);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '5') {
          if (action.ActionKind == "delete") 
             this.s5 = null;
          else if (action.ActionKind == "set") 
             this.s5 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s5);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '6') {
          if (action.ActionKind == "delete") 
             this.s6 = null;
          else if (action.ActionKind == "set") 
             this.s6 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s6);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '7') {
          if (action.ActionKind == "delete") 
             this.s7 = null;
          else if (action.ActionKind == "set") 
             this.s7 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s7);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 2 && path[1] == '8') {
          if (action.ActionKind == "delete") 
             this.s8 = null;
          else if (action.ActionKind == "set") 
             this.s8 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.s8);                   //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 8 && path[1] == 'k' && path[2] == 'a' && path[3] == 'l' && path[4] == 'a' && path[5] == 'A' && path[6] == 'n' && path[7] == 'y') {
          // Matches "skalaAny" by length 8 and the remaining seven characters.
          if (action.ActionKind == "delete") 
             this.skalaAny = null;
          else if (action.ActionKind == "set") 
             this.skalaAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
          else if (action.ActionKind == "update") 
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.skalaAny);                              //[m02f]
          else throw new Exception("Invalid action kind: "+action.ActionKind);
        }
        else if (path.Length == 8 && path[1] == '_' && path[2] == 'h' && path[3] == 'o' && path[4] == 'd' && path[5] == 'n' && path[6] == '_' && path[7] == 'o') {
          // Matches "s_hodn_o". Simple values take the new value from the action whatever its
          // kind, so a "delete" action sets whatever IntegerValue holds.
          this.s_hodn_o = action.Value._choice_0.IntegerValue;
        }
      }
      else if (path.Length == 7 && path[0] == 'u' && path[1] == 'd' && path[2] == 'a' && path[3] == 'l' && path[4] == 'o' && path[5] == 's' && path[6] == 't') {
        // udalost nema akce v globalnej objekte, nema potomkov nema co post processnut.
        return;
      }
      else if (path.Length == 13 && path[0] == 'i' && path[1] == 'n' && path[2] == 't' && path[3] == 'e' && path[4] == 'r' && path[5] == 'p' && path[6] == 'r' && path[7] == 'e' && path[8] == 't' && path[9] == '_' && path[10] == 'g' && path[11] == '_' && path[12] == 'z') {                                      // interpret_g_z
        // interpret_g_z takes the action's string value directly, with the same handling for every
        // action kind.
        this.interpret_g_z = action.Value._choice_0.StringValue;
      }
      else if (path.Length >= 1 && path[0] == 't') {
        if (path.Length == 3 && path[1] == 'y' && path[2] == 'p') {
          // typ is set through its setter, so typ_RefResolver change notification is raised too.
          this.typ = action.Value._choice_0.StringValue;
        }
        else if (path.Length == 8 && path[1] == '_' && path[2] == 'h' && path[3] == 'o' && path[4] == 'd' && path[5] == 'n' && path[6] == '_' && path[7] == 'o') {
          // Same handling as s_hodn_o, from the action's IntegerValue.
          this.t_hodn_o = action.Value._choice_0.IntegerValue;
        }
      }
      else if (path.Length >= 1 && path[0] == 'a') {
        // Paths starting with 'a' are "atribut", treated as a child object, and "algoritmus",
        // treated as a simple string.
        if (path.Length == 7 && path[1] == 't' && path[2] == 'r' && path[3] == 'i' && path[4] == 'b' && path[5] == 'u' && path[6] == 't') {
          // The flag object follows the same delete, set and update rules as the bound children;
          // unknown kinds throw.
          if (action.ActionKind == "delete")
             this.atribut = null; else if (action.ActionKind == "set")
             this.atribut = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType>(action);
          else if (action.ActionKind == "update")
             UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType>(action.ChildBlocks, this.atribut);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        } else if (path.Length == 10 && path[1] == 'l' && path[2] == 'g' && path[3] == 'o' && path[4] == 'r' && path[5] == 'i' && path[6] == 't' && path[7] == 'm' && path[8] == 'u' && path[9] == 's') {
          // algoritmus is taken from the action's string value.
          this.algoritmus = action.Value._choice_0.StringValue;
        }
      }
    }

    /// <summary>
    /// Untyped entry point for the versioning interface; a newVersion of another type fails the
    /// cast.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (skalaType)newVersion); }
    /// <summary>
    /// Lists the actions that turn this instance into newVersion. A null newVersion means "create":
    /// a create action is added, then the diff from a bare record to this one, so every filled
    /// member shows up as a change. Object members go through AddObjectUpdate only when at least
    /// one side is non-null; simple members only when their values differ.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, skalaType newVersion) {
      var res = new List<DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
        // A bare record without defaults, so s4 and s5 are absent and count as added when this
        // record has them.
        oldVersion = new skalaType(false);
        oldVersion.s4 = null;
        oldVersion.s5 = null;
        newVersion = this;
        // The create action comes first, so the member actions after it apply to the newly created
        // record.
        UtilIVersioned.AddCreateAction(res, this);
        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
      }
      // Skipped when both sides are null, since then there is nothing to compare.
      if (oldVersion.s1 != null || newVersion.s1 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s1", oldVersion.s1, newVersion.s1);
      if (oldVersion.s2 != null || newVersion.s2 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s2", oldVersion.s2, newVersion.s2);
      if (oldVersion.s3 != null || newVersion.s3 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s3", oldVersion.s3, newVersion.s3);
      if (oldVersion.s4 != null || newVersion.s4 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s4", oldVersion.s4, newVersion.s4);
      if (oldVersion.s5 != null || newVersion.s5 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s5", oldVersion.s5, newVersion.s5);
      if (oldVersion.s6 != null || newVersion.s6 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s6", oldVersion.s6, newVersion.s6);
      if (oldVersion.s7 != null || newVersion.s7 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s7", oldVersion.s7, newVersion.s7);
      if (oldVersion.s8 != null || newVersion.s8 != null)                                                                   //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "s8", oldVersion.s8, newVersion.s8);
      // String equality: null against "" counts as a change, equal text does not.
      if (oldVersion.interpret_g_z != newVersion.interpret_g_z) UtilIVersioned.AddUpdate(res, "interpret_g_z", oldVersion.interpret_g_z, newVersion.interpret_g_z);
      if (oldVersion.skalaAny != null || newVersion.skalaAny != null)                                                       //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "skalaAny", oldVersion.skalaAny, newVersion.skalaAny);
      // udalost takes no part in this diff, matching ProcessDocumentAction, which returns without
      // change for that path.
      if (oldVersion.typ != newVersion.typ) UtilIVersioned.AddUpdate(res, "typ", oldVersion.typ, newVersion.typ);
      if (oldVersion.atribut != null || newVersion.atribut != null)                                                         //[m02u]
        UtilIVersioned.AddObjectUpdate(res, ctx, "atribut", oldVersion.atribut, newVersion.atribut);
      if (oldVersion.algoritmus != newVersion.algoritmus) UtilIVersioned.AddUpdate(res, "algoritmus", oldVersion.algoritmus, newVersion.algoritmus);
      // Lifted comparison on nullable integers: null and 0 differ, 2 and 2 do not.
      if (oldVersion.s_hodn_o != newVersion.s_hodn_o) UtilIVersioned.AddUpdate(res, "s_hodn_o", oldVersion.s_hodn_o, newVersion.s_hodn_o);
      if (oldVersion.t_hodn_o != newVersion.t_hodn_o) UtilIVersioned.AddUpdate(res, "t_hodn_o", oldVersion.t_hodn_o, newVersion.t_hodn_o);
      return res;
    }

    #region special methods for binary serialization
    /// <summary>
    /// Copies the simple members. udalost gets a new list holding the same strings, so adding or
    /// removing entries on either record does not affect the other.
    /// </summary>
    public skalaType CopyToAtomic(skalaType dest)
      {
      dest.udalost = (from o in udalost select o).ToBindingList();
      dest.interpret_g_z = interpret_g_z;
      dest.typ = typ;
      dest.algoritmus = algoritmus;
      dest.s_hodn_o = s_hodn_o;
      dest.t_hodn_o = t_hodn_o;
      return dest;
      }
    /// <summary>
    /// Maps this record to an older flat type by converting through its base type and returning the
    /// same destination object.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.skala_lok CopyTo(Dasta4.http___tempuri_org_ds032002.skala_lok dest, MappingContext ctx) {
      CopyTo((Dasta4.http___tempuri_org_ds032002._skala_lokType)dest, ctx);
      return dest;
      }
    /// <summary>
    /// Older flat mapping: bounds and flags become their string forms, and null members leave the
    /// destination fields unchanged. Any exception is added to ctx and the partly filled
    /// destination is returned.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002._skala_lokType CopyTo(Dasta4.http___tempuri_org_ds032002._skala_lokType dest, MappingContext ctx) {
      try {
        if (s1 != null) dest.s1 = s1.SerializeToString();
        if (s2 != null) dest.s2 = s2.SerializeToString();
        if (s3 != null) dest.s3 = s3.SerializeToString();
        if (s4 != null) dest.s4 = s4.SerializeToString();
        if (s5 != null) dest.s5 = s5.SerializeToString();
        if (s6 != null) dest.s6 = s6.SerializeToString();
        if (s7 != null) dest.s7 = s7.SerializeToString();
        if (s8 != null) dest.s8 = s8.SerializeToString();
        // The older type holds only one event code. With two or more entries a cardinality
        // mismatch is recorded and only the first is kept; an empty list gives null through
        // FirstOrDefault.
        if (udalost.Count() > 1) ctx.AddException(new CardinalityMismatchException(udalost, dest.udalost));
        dest.udalost = udalost.FirstOrDefault();
        dest.interpret_g_z = interpret_g_z;
        dest.typ = typ;
        if (atribut != null) dest.atribut = atribut.SerializeToString();
        dest.algoritmus = algoritmus;
        // Integers are written only when present, leaving the destination field as it was when
        // null.
        if (s_hodn_o.HasValue) dest.s_hodn_o = XmlConvertAtomic.ToString(s_hodn_o);
        if (t_hodn_o.HasValue) dest.t_hodn_o = XmlConvertAtomic.ToString(t_hodn_o);
      }
      catch (System.Exception e) {
        ctx.AddException(e);
      }
      return dest;
      }
    /// <summary>
    /// Same conversion as the skala_lok overload, for the other older type.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002.skala CopyTo(Dasta4.http___tempuri_org_ds032002.skala dest, MappingContext ctx) {
      CopyTo((Dasta4.http___tempuri_org_ds032002._skalaType)dest, ctx);
      return dest;
      }
    /// <summary>
    /// Same mapping as the _skala_lokType overload, including keeping only the first udalost entry
    /// and recording a mismatch when there are more.
    /// </summary>
    public Dasta4.http___tempuri_org_ds032002._skalaType CopyTo(Dasta4.http___tempuri_org_ds032002._skalaType dest, MappingContext ctx) {
      try {
        if (s1 != null) dest.s1 = s1.SerializeToString();
        if (s2 != null) dest.s2 = s2.SerializeToString();
        if (s3 != null) dest.s3 = s3.SerializeToString();
        if (s4 != null) dest.s4 = s4.SerializeToString();
        if (s5 != null) dest.s5 = s5.SerializeToString();
        if (s6 != null) dest.s6 = s6.SerializeToString();
        if (s7 != null) dest.s7 = s7.SerializeToString();
        if (s8 != null) dest.s8 = s8.SerializeToString();
        if (udalost.Count() > 1) ctx.AddException(new CardinalityMismatchException(udalost, dest.udalost));
        dest.udalost = udalost.FirstOrDefault();
        dest.interpret_g_z = interpret_g_z;
        dest.typ = typ;
        if (atribut != null) dest.atribut = atribut.SerializeToString();
        dest.algoritmus = algoritmus;
        if (s_hodn_o.HasValue) dest.s_hodn_o = XmlConvertAtomic.ToString(s_hodn_o);
        if (t_hodn_o.HasValue) dest.t_hodn_o = XmlConvertAtomic.ToString(t_hodn_o);
      }
      catch (System.Exception e) {
        ctx.AddException(e);
      }
      return dest;
      }
    /// <summary>
    /// Deep copy within a MappingContext. If dest is already in DestInstances it was copied before,
    /// and it is returned at once, which ends recursion on shared or cyclic references.
    /// </summary>
    public skalaType CopyTo(skalaType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // A null source member sets the destination to null instead of leaving it, because a dest
      // made by the default constructor already holds empty s4 and s5 objects that would otherwise
      // remain.
      if (s1 != null) dest.s1 = s1.CopyTo(ctx.GetInstance(s1), ctx); else dest.s1 = null;                                       //[m0kb]
      if (s2 != null) dest.s2 = s2.CopyTo(ctx.GetInstance(s2), ctx); else dest.s2 = null;                                       //[m0kb]
      if (s3 != null) dest.s3 = s3.CopyTo(ctx.GetInstance(s3), ctx); else dest.s3 = null;                                       //[m0kb]
      if (s4 != null) dest.s4 = s4.CopyTo(ctx.GetInstance(s4), ctx); else dest.s4 = null;                                       //[m0kb]
      if (s5 != null) dest.s5 = s5.CopyTo(ctx.GetInstance(s5), ctx); else dest.s5 = null;                                       //[m0kb]
      if (s6 != null) dest.s6 = s6.CopyTo(ctx.GetInstance(s6), ctx); else dest.s6 = null;                                       //[m0kb]
      if (s7 != null) dest.s7 = s7.CopyTo(ctx.GetInstance(s7), ctx); else dest.s7 = null;                                       //[m0kb]
      if (s8 != null) dest.s8 = s8.CopyTo(ctx.GetInstance(s8), ctx); else dest.s8 = null;                                       //[m0kb]
      // Child objects are copied into instances obtained from ctx.GetInstance, so one source child
      // shared by several parents is mapped through the same context.
      if (skalaAny != null) dest.skalaAny = skalaAny.CopyTo(ctx.GetInstance(skalaAny), ctx); else dest.skalaAny = null;         //[m0kb]
      if (atribut != null) dest.atribut = atribut.CopyTo(ctx.GetInstance(atribut), ctx); else dest.atribut = null;             //[m0kb]
      // Runs after every member is copied so ctx sees a complete destination.
      ctx.AfterCopy(this, dest);
      return dest;
      }
    /// <summary>
    /// Each clone uses its own MappingContext, so no instance mapping is shared between separate
    /// Clone calls.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new skalaType(), new MappingContext());
      }
    #endregion // special methods for binary serialization

  		/// <summary>
  		/// Joins the text of all non-empty members with ", " in declaration order, so a record with
  		/// only s4 = 1 and typ = "L" reads "1, L".
  		/// </summary>
  		public override string ToString() {
				var x = new string[] {s1?.ToString()??"", s2?.ToString()??"", s3?.ToString()??"", s4?.ToString()??"", s5?.ToString()??"", s6?.ToString()??"", s7?.ToString()??"", s8?.ToString()??"", udalost == null ? "" : string.Join(", ", from o in udalost select o ?? ""), interpret_g_z?.ToString()??"", skalaAny?.ToString()??"", typ?.ToString()??"", atribut?.ToString()??"", algoritmus?.ToString()??"", s_hodn_o?.ToString()??"", t_hodn_o?.ToString()??""};
      return string.Join(", ", from o in x where o != "" select o);
		}
    #region ITree members
    /// <summary>
    /// Builds a display tree node for this record. ctx maps objects to nodes already built: if this
    /// object is there, its children are copied from that node instead of being built again. This
    /// record is registered before its children are visited, so a reference cycle ends at the saved
    /// node.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = nameof(skalaType) };
      Node snapshot;
      if (ctx.TryGetNode(this, out snapshot)) {
        _n.AddChildrenFromTypeNode(snapshot);
        return _n;
      }
      // Registration must come before the child calls below so that a child referring back to this
      // record finds it.
      ctx.AddNode(this, _n);
      // Attributes are added first, then elements in schema order, then the resolver lookups;
      // absent members add no node.
      if (typ != null) _n.Add(new Node           { Name="typ", Label="volba škály – typ",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="pokyny: 1. implicitně = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#typ_pok\">typ - pokyny</a>", ValueObj=typ, Value=typ+"" ?? "(null)", MinOccurs = 0, MaxOccurs = 1 } );
      if (atribut != null) _n.Add(atribut.ToNode(new Node { Name="atribut", Label="volba škály – atributy",Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#atribut_pok\">atribut - pokyny</a>", ValueObj=atribut, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (algoritmus != null) _n.Add(new Node    { Name="algoritmus", Label="volba škály - algoritmus", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#algoritmus_pozn\">algoritmus - poznámky</a>", ValueObj=algoritmus, Value=algoritmus+"" ?? "(null)", MinOccurs = 0, MaxOccurs = 1 } );
      if (s_hodn_o != null) _n.Add(new Node      { Name="s_hodn_o", Label="hodnocení dle škály (orientační)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s_hodn_o_pozn\">s_hodn_o - poznámky</a>", ValueObj=s_hodn_o, Value=s_hodn_o+"" ?? "(null)", MinOccurs = 0, MaxOccurs = 1 } );
      if (t_hodn_o != null) _n.Add(new Node      { Name="t_hodn_o", Label="hodnocení dle trendu (orientační)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#t_hodn_o_pozn\">t_hodn_o - poznámky</a>", ValueObj=t_hodn_o, Value=t_hodn_o+"" ?? "(null)", MinOccurs = 0, MaxOccurs = 1 } );
      if (s1 != null) _n.Add(s1.ToNode(new Node { Name="s1", Label="škála 1 (mez dolní)", Description="pokyny: 1. v jednotkách, v nichž je zadána sdělovaná hodnota výsledku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#s1_pok\">s1, ... , s8 - pokyny</a>", ValueObj=s1, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (s2 != null) _n.Add(s2.ToNode(new Node { Name="s2", Label="škála 2", Description="dtto", ValueObj=s2, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (s3 != null) _n.Add(s3.ToNode(new Node { Name="s3", Label="škála 3", Description="dtto", ValueObj=s3, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // s4 and s5 carry MinOccurs 1 to mark them as required in the tree.
      if (s4 != null) _n.Add(s4.ToNode(new Node { Name="s4", Label="škála 4 (referenční mez dolní)", Description="dtto", ValueObj=s4, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      if (s5 != null) _n.Add(s5.ToNode(new Node { Name="s5", Label="škála 5 (referenční mez horní)", Description="dtto", ValueObj=s5, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      if (s6 != null) _n.Add(s6.ToNode(new Node { Name="s6", Label="škála 6", Description="dtto", ValueObj=s6, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (s7 != null) _n.Add(s7.ToNode(new Node { Name="s7", Label="škála 7", Description="dtto", ValueObj=s7, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (s8 != null) _n.Add(s8.ToNode(new Node { Name="s8", Label="škála 8 (mez horní)", Description="dtto", ValueObj=s8, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // All event codes go into a single node joined with ", "; an empty list adds none.
      if (udalost != null && udalost.Any()) _n.Add(new Node { Name="udalost", Label="volba škály – událost", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#udalost_pozn\">udalost - poznámky</a>", ValueObj=udalost.Join(", "), Value=udalost.Join(", ") ?? "(null)", MinOccurs=0, MaxOccurs=Int32.MaxValue });
      if (interpret_g_z != null) _n.Add(new Node { Name="interpret_g_z", Label="interpretační graf základní", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABS.htm#interpret_g_z_pozn\">interpret_g_z - poznámky</a>", ValueObj=interpret_g_z, Value=interpret_g_z+"" ?? "(null)", MinOccurs = 0, MaxOccurs = 1 } );
      if (skalaAny != null) _n.Add(skalaAny.ToNode(new Node { Name="skalaAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=skalaAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // One node per resolved code, indexed from 0; unmatched codes resolve to null and are
      // skipped by OfType.
      if (udalost_RefResolver != null) {      var i_udalost_RefResolver = 0;
                                          foreach (var ix in udalost_RefResolver.OfType<ITree>()) { _n.Add(ix.ToNode(new Node {Name="udalost_RefResolver", Label="udalost_RefResolver", ValueObj=ix, Index=i_udalost_RefResolver, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx)); i_udalost_RefResolver++; }
                                          }
      if (typ_RefResolver != null) _n.Add(typ_RefResolver.ToNode(new Node { Name="typ_RefResolver", Label="typ_RefResolver", ValueObj=typ_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (algoritmus_RefResolver != null) _n.Add(algoritmus_RefResolver.ToNode(new Node { Name="algoritmus_RefResolver", Label="algoritmus_RefResolver", ValueObj=algoritmus_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // ValueObj is set last so the finished node points back at this record.
      _n.ValueObj = this;
      return _n;
    }
    #endregion // ITree members

    /// <summary>
    /// Flag set for the atribut attribute. Each flag is a multi8LVVISA value, and the whole set is
    /// written as one string of its distinct values concatenated. Only the default constructor
    /// creates an empty Values list; the bool constructor leaves it null.
    /// </summary>
    [FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:_atributType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
               [System.Runtime.Serialization.DataContractAttribute(Name="_atributType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class _atributType:
        INativeSerializable
        , IValidatable
        , IVersioned<skalaType._atributType>                                                                                                  // id06m
    #pragma warning disable 67
    , System.ComponentModel.INotifyPropertyChanged
    #pragma warning restore 67
    , IProcessActions     
    , ITree
    , System.ICloneable {
      /// <summary>
      /// Ordered flag values; the string form drops repeats, so P, P gives "P".
      /// </summary>
      protected BindingList<multi8LVVISA> _Values;


      /// <summary>
      /// Raised by the Values setter; list edits inside the same list reach only NotifyListener,
      /// through the ListChanged handler.
      /// </summary>
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Exceptions from subscribers are traced so NotifyListener still runs.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        try {
          if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (System.Exception e) {
          System.Diagnostics.Trace.WriteLine(e.ToString());
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Starts with an empty list so flags can be added straight away.
      /// </summary>
      public _atributType() {
        Values = new BindingList<multi8LVVISA>();
        InitDefaults();
      }
      /// <summary>
      /// With false, Values stays null until assigned; DeserializeFromString assigns it, and
      /// ValidateValues treats null as "".
      /// </summary>
      public _atributType(bool initDefaults) {
        if (initDefaults) InitDefaults();
      }
      public virtual void InitDefaults() {
      }

      /// <summary>
      /// Serializes each value, removes repeats and joins them with no separator; values P, V, P
      /// give "PV".
      /// </summary>
      public virtual string SerializeToString() {
        return (from o in Values.Select(o => o.SerializeToString()).Distinct() select o).Join("");
      }

      /// <summary>
      /// Writes the flag string as element or attribute text through XmlUtil.WriteValue.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteValue(xw, SerializeToString());
      }

      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement(nameof(_atributType), "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// Parses a flag string into values, one per distinct character, kept in order of first
      /// appearance; "PVP" gives values for P and V. An existing object can be passed in to be
      /// filled, and parse problems go to xr when given.
      /// </summary>
      public static _atributType DeserializeFromString(string val, _atributType o = null, IExceptionTracker xr = null, object src = null) {
        if (o == null) o = new _atributType();
        // Assigns a new list through the setter, so every parsed value gets its __Parent set and
        // the list change handler is attached.
        o.Values = (from s in (from x in val.ToCharArray().Distinct() select x+"").ToArray() select multi8LVVISA.DeserializeFromString(s, null, xr)).ToArray().ToBindingList();
        return o;
      }

      /// <summary>
      /// Reads the whole element text as the flag string; used when the flags come as an element
      /// instead of an attribute.
      /// </summary>
      public static _atributType Deserialize(XmlReaderEx xr) {
        var o = new _atributType();
        xr.MoveToElement();
        xr.ObjectParsingStart(o);
        DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
        xr.ObjectParsingEnd(o);
        return o;
      }

      /// <summary>
      /// True only on a start element with the given local name and namespace.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
      }

      /// <summary>
      /// Checks only the flag pattern; the calledFromDerived rule is the same as in
      /// skalaType.Validate.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateValues(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      /// <summary>
      /// The flag string must be 1 to 8 characters drawn from P, V, H, U, D, O and A. A null or
      /// empty list gives "", which fails, and "PX" fails on the X.
      /// </summary>
      public void ValidateValues(ValidationContext ctx, string path = null) {
        var val = Values == null ? "" : SerializeToString();
        if (!Regex.IsMatch(val ?? "", @"^([PVHUDOA]{1,8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^([PVHUDOA]{1,8})$\"", val, val) {           XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1230  });
      }

      /// <summary>
      /// The setter sets __Parent on each item and attaches a ListChanged handler, so items added
      /// later also get their parent set and the listener is told.
      /// </summary>
      [FieldAttribute(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:_atributType:Values")]
        [XmlElement(ElementName="Values")]  [DataMember(Name="Values")]		 		  public       BindingList<multi8LVVISA> Values {            get {
              return _Values;
            }
            set {
              if (!ReferenceEquals(value, _Values)) {
                _Values = value;
                // A null list clears the field without attaching a handler.
                if (value != null) {
                  foreach (var x in value) x.__Parent = this;
                  Values.ListChanged += (sender, e) => {
                    // Only added items get their parent set here; removed items keep theirs.
                    if (e.ListChangedType == ListChangedType.ItemAdded && Values[e.NewIndex] != null) Values[e.NewIndex].__Parent = this;
                    this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("Values"));
                  };
                }
                NotifyPropertyChanged("Values");
              }
            }          }

      /// <summary>
      /// Block reference stored as given; nothing in this type reads it.
      /// </summary>
      BlockType _Block;
      [NotMapped][XmlIgnore]
      public BlockType Block {
        get {
          return _Block;
        }
        set {
          _Block = value;
        }
      }

      /// <summary>
      /// Owning skalaType, set by its atribut setter.
      /// </summary>
      [NotMapped][XmlIgnore]
      [FieldAttribute(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:skalaType:_atributType:__Parent")]
      [DataMember(Name="__Parent")]
      [XmlElement(ElementName="__Parent")]
      public object __Parent { get; set; }

    /// <summary>
    /// Created on first read, so it is never null.
    /// </summary>
    [NotMapped][XmlIgnore]
    public AccessControl AccessControl {
      get {
        return _AccessControl ?? (_AccessControl = new AccessControl());
      }
    } AccessControl _AccessControl;
    /// <summary>
    /// Created on first read, separate from AccessControl.
    /// </summary>
    [NotMapped][XmlIgnore]
    public AccessControl AccessControlPrev {
      get {
        return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());                                                              // id05c
      }
    } AccessControl _AccessControlPrev;

    /// <summary>
    /// Handles only the "Values" path: "insert" appends every value carried by the action; "delete"
    /// removes the one existing value that shows no difference from the action's previous value.
    /// Other paths and kinds are ignored.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
      string path = action.Path ?? "";
      if (path.Length == 6 && path[0] == 'V' && path[1] == 'a' && path[2] == 'l' && path[3] == 'u' && path[4] == 'e' && path[5] == 's') {
        if (action.ActionKind == "insert") {
          Values.AddRange(UtilIVersioned.GetValues<multi8LVVISA>(action));
        }
        else if (action.ActionKind == "delete") {
          var val = (multi8LVVISA)action.PrevValue._choice_0.AnyValue[0];
          // Single throws when no value or more than one value matches the previous value, so a
          // delete for a flag not in the list fails with an exception.
          var i = Values.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
          Values.Remove(i);
        }
      }
    }

    /// <summary>
    /// Untyped entry point; the argument must be an _atributType.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (skalaType._atributType)newVersion); }
    /// <summary>
    /// A null newVersion means "create": the diff is taken from an empty flag set to this one after
    /// a create action. Otherwise the two value lists are compared as a collection under the path
    /// "Values".
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, skalaType._atributType newVersion) {
      var res = new List<DocumentAction>();
      var oldVersion = this;
      if (newVersion == null) {
        oldVersion = new skalaType._atributType();
        newVersion = this;
        UtilIVersioned.AddCreateAction(res, this);
        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
      }
      UtilIVersioned.AddObjectCollectionUpdate(res, ctx, "Values", oldVersion.Values, newVersion.Values);                   //[m03w]
      return res;
    }

    #region special methods for binary serialization
      /// <summary>
      /// Copies through ctx like skalaType.CopyTo. An empty or null Values leaves dest with its own
      /// list, which for a new default object is already empty.
      /// </summary>
      public skalaType._atributType CopyTo(skalaType._atributType dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest;
      if (Values != null && Values.Any()) dest.Values = (from o in Values select o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();                 //[m0kb]
      ctx.AfterCopy(this, dest);
      return dest;
      }
    /// <summary>
    /// Clones with a fresh MappingContext into a new object built by the default constructor.
    /// </summary>
    public object Clone() {
      return this.CopyTo(new skalaType._atributType(), new MappingContext());
      }
    /// <summary>
    /// There are no simple members to copy, so dest comes back unchanged.
    /// </summary>
    public skalaType._atributType CopyToAtomic(skalaType._atributType dest)
      {
      return dest;
      }
    #endregion // special methods for binary serialization

  		/// <summary>
  		/// Lists the values separated by ", "; an empty list gives "".
  		/// </summary>
  		public override string ToString() {
				var x = new string[] { Values == null ? "" : (from o in Values select o+"").Join(", ") };
      return string.Join(", ", from o in x where o != "" select o);
		}
    #region ITree members
    /// <summary>
    /// Same snapshot and registration rules as skalaType.ToNode; each value that is an ITree adds
    /// one child node indexed from 0.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "_atributType" };
      Node snapshot;
      if (ctx.TryGetNode(this, out snapshot)) {
        _n.AddChildrenFromTypeNode(snapshot);
        return _n;
      }
      ctx.AddNode(this, _n);
      if (Values != null) { var i_Values = 0; foreach (var ix in Values.OfType<obvaRel.Xsd.ITree>()) { _n.Add(ix.ToNode(new Node {Name="Values", Label="Values", ValueObj=ix, Index=i_Values, MinOccurs=0, MaxOccurs=Int32.MaxValue}, ctx)); i_Values++; } }
      _n.ValueObj = this;
      return _n;
    }
    #endregion // ITree members
    }
    }
}
#pragma warning restore 108,109
