/*
 * Models one record with five scalar fields (kod, popis, plati_od, plati_do, poradi) and thirteen
 * nullable flags (skupina_platnosti_01 to _13), and moves it between XML attributes, schema
 * checks, change actions and a display tree. Deserialize reads each attribute into a new instance
 * and then skips any child content; Serialize writes the fields back as attributes on an element
 * the caller or SerializeAsElement has opened. Validate reports length and presence violations to
 * a ValidationContext. GetActions diffs two instances into update actions and
 * ProcessDocumentAction applies one action back by field name. Every property setter raises
 * PropertyChanged only when the value really changes, so applying actions or deserializing also
 * fires notifications.
 */
namespace Dasta4.Uzis {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using System.Runtime.CompilerServices;
  using System.Diagnostics;
  using System.Threading;

  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using obvaRel.Xsd.AtomicTypes;

  using ValidationContext = obvaRel.Xsd.ValidationContext;

  /// <summary>
  /// The DataContract namespace is empty, which matches the empty namespace used for every
  /// attribute in Serialize and Deserialize and for the element in SerializeAsElement.
  /// </summary>
  [FieldAttribute(NodeUri = @"ciselnikLongVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  [DataContractAttribute(Name = "ciselnikLongVetaType", Namespace = "")]
  public class ciselnikLongVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikLongVetaType>, IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged {
    /// <summary>
    /// The parameterless constructor always runs InitDefaults, so Deserialize and normal callers
    /// start from whatever defaults a derived class sets up.
    /// </summary>
    public ciselnikLongVetaType() {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every field at its CLR default (null for all properties here);
    /// GetActions relies on this to get an all-null baseline to diff against.
    /// </summary>
    public ciselnikLongVetaType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Backing delegate for the PropertyChanged event; it is replaced as a whole by the add and
    /// remove accessors, never changed in place.
    /// </summary>
    private PropertyChangedEventHandler __PropertyChanged = null;
    /// <summary>
    /// Virtual hook called from the constructor, so an override in a derived class runs before that
    /// derived class's own constructor body.
    /// </summary>
    public virtual void InitDefaults() {}

    /// <summary>
    /// Custom accessors make subscribe and unsubscribe lock-free: each builds a new combined
    /// delegate and installs it only if the field still holds the value it started from.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
      add {
        PropertyChangedEventHandler nextValue;
        PropertyChangedEventHandler sp = this.__PropertyChanged;
        PropertyChangedEventHandler thisValue;
        // Retry loop: if another thread swapped the delegate between the read and the
        // CompareExchange, sp comes back different from thisValue and the combine is redone on the
        // newer value, so no subscription is lost.
        do {
          thisValue = sp;
          nextValue = thisValue + value;
          // CompareExchange writes nextValue only when the field still equals thisValue, and
          // returns what the field held, which the loop condition compares by reference through
          // the object cast.
          sp = Interlocked.CompareExchange(ref this.__PropertyChanged, nextValue, thisValue);
        } while (sp != (object)thisValue);
      }
      // Same compare-and-swap loop as add, but removing the handler; removing a handler that was
      // never added leaves the delegate unchanged.
      remove {
        PropertyChangedEventHandler nextValue;
        PropertyChangedEventHandler sp = this.__PropertyChanged;
        PropertyChangedEventHandler thisValue;
        do {
          thisValue = sp;
          nextValue = thisValue - value;
          sp = Interlocked.CompareExchange(ref this.__PropertyChanged, nextValue, thisValue);
        } while (sp != (object)thisValue);
      }
    }

    /// <summary>
    /// CallerMemberName fills propertyName with the calling member's name when no argument is
    /// passed; the setters in this class pass the name explicitly.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
      try {
        // With no subscribers the invocation is skipped, but NotifyListener below still runs.
        if (this.__PropertyChanged != null) {
          this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      } catch(Exception e) {
        System.Diagnostics.Trace.WriteLine(e.ToString());
      }
      // Called after the PropertyChanged handlers and whether or not one of them threw.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only attributes, so it must be called while an element start tag is open on xw, as
    /// SerializeAsElement does; the attribute order follows the field order below.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      {
        // Each field is handed to XmlUtil.WriteAttribute with its attribute name and the empty
        // namespace; kod, popis and poradi go as strings and the flags as bool?.
        XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
      }
      {
        // The two dates are turned into text with XmlConvertAtomic.ToString before writing, unlike
        // the string and bool? fields, which are passed directly.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
      }
      {
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_01, "skupina_platnosti_01", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_02, "skupina_platnosti_02", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_03, "skupina_platnosti_03", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_04, "skupina_platnosti_04", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_05, "skupina_platnosti_05", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_06, "skupina_platnosti_06", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_07, "skupina_platnosti_07", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_08, "skupina_platnosti_08", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_09, "skupina_platnosti_09", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_10, "skupina_platnosti_10", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_11, "skupina_platnosti_11", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_12, "skupina_platnosti_12", "");
      }
      {
        XmlUtil.WriteAttribute(xw, this.skupina_platnosti_13, "skupina_platnosti_13", "");
      }
    }

    /// <summary>
    /// Wraps Serialize in a start and end tag named ciselnikLongVetaType in the empty namespace, so
    /// the attributes land on that element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("ciselnikLongVetaType", @"");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be on the element's start tag; it returns with the reader moved past
    /// the whole element, including its end tag when it has one.
    /// </summary>
    public static ciselnikLongVetaType Deserialize(XmlReaderEx xr) {
      // Created through the parameterless constructor, so InitDefaults runs first; any attribute
      // missing from the XML keeps that default (null here).
      var o = new ciselnikLongVetaType();
      {
        // MoveToAttribute returns false when the attribute is absent, so the assignment is skipped
        // rather than failing; when present, the read runs inside xr.Try together with the text
        // and number that follow the delegate.
        if(xr.MoveToAttribute("kod", "")) xr.Try(
          delegate {
            o.kod = xr.ReadContentAsString();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 200
        );
      }
      {
        if(xr.MoveToAttribute("popis", "")) xr.Try(
          delegate {
            o.popis = xr.ReadContentAsString();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 205
        );
      }
      {
        if(xr.MoveToAttribute("plati_od", "")) xr.Try(
          delegate {
            // The attribute text is parsed by Date.Parse; a parse exception happens inside the
            // delegate, so xr.Try sees it.
            o.plati_od = Date.Parse(xr.ReadContentAsString());
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 210
        );
      }
      {
        if(xr.MoveToAttribute("plati_do", "")) xr.Try(
          delegate {
            o.plati_do = Date.Parse(xr.ReadContentAsString());
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 215
        );
      }
      {
        if(xr.MoveToAttribute("poradi", "")) xr.Try(
          delegate {
            o.poradi = xr.ReadContentAsString();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 216
        );
      }
      {
        // ReadContentAsBoolean accepts the XML Schema boolean forms "true", "false", "1" and "0";
        // any other text throws inside xr.Try.
        if(xr.MoveToAttribute("skupina_platnosti_01", "")) xr.Try(
          delegate {
            o.skupina_platnosti_01 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 162
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_02", "")) xr.Try(
          delegate {
            o.skupina_platnosti_02 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 163
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_03", "")) xr.Try(
          delegate {
            o.skupina_platnosti_03 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 164
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_04", "")) xr.Try(
          delegate {
            o.skupina_platnosti_04 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 165
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_05", "")) xr.Try(
          delegate {
            o.skupina_platnosti_05 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 166
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_06", "")) xr.Try(
          delegate {
            o.skupina_platnosti_06 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 167
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_07", "")) xr.Try(
          delegate {
            o.skupina_platnosti_07 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 168
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_08", "")) xr.Try(
          delegate {
            o.skupina_platnosti_08 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 169
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_09", "")) xr.Try(
          delegate {
            o.skupina_platnosti_09 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 170
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_10", "")) xr.Try(
          delegate {
            o.skupina_platnosti_10 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 171
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_11", "")) xr.Try(
          delegate {
            o.skupina_platnosti_11 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 172
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_12", "")) xr.Try(
          delegate {
            o.skupina_platnosti_12 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 173
        );
      }
      {
        if(xr.MoveToAttribute("skupina_platnosti_13", "")) xr.Try(
          delegate {
            o.skupina_platnosti_13 = xr.ReadContentAsBoolean();
          }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 174
        );
      }
      // Moves the reader from the last visited attribute back to the element node, so
      // IsEmptyElement and Depth below refer to the element itself.
      xr.MoveToElement();

      // A self-closing element like <x a="1"/> has no end tag, so only the non-empty branch has to
      // skip content up to a matching end tag.
      if (!xr.IsEmptyElement) {
        // The element's own depth is saved; its end tag sits at this same depth, which is how the
        // skip loop knows where to stop.
        var n__ = xr.Depth;

        xr.ObjectParsingStart(o);
        // Steps into the content: either the first child node (one level deeper) or, for <x></x>,
        // the end tag at depth n__.
        xr.Read();
  
        // If the first Read already reached the end tag there is nothing to skip; otherwise every
        // child node is read and discarded.
        if (xr.NodeType != XmlNodeType.EndElement) {
          // Reads until the reader is back at depth n__, which is the element's end tag. Example:
          // element at depth 2 with children at depth 3 and 4; the loop passes them all and stops
          // on the depth-2 end tag. It also stops if Read returns false at the end of input.
          while (xr.Read() && xr.Depth != n__) {
          }
        }
      } else {
        // For an empty element the parse start is signalled with the reader still on the element,
        // since there is no content to step into.
        xr.ObjectParsingStart(o);
      }
  
      // Moves past the end tag (non-empty case) or past the self-closing element (empty case),
      // leaving the reader on the next sibling or the parent's end.
      xr.Read();

      // Paired with the ObjectParsingStart call above, and reached on both paths.
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Matches only an element node whose local name and namespace URI equal the given values
    /// exactly; attributes, text and end tags never match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Appends violations to ctx and does not stop at the first one, so one call can report several
    /// problems.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
      bool calledFromDerived = false, int? index = 0) {
      // When a derived class's Validate calls this with calledFromDerived true, the before and
      // after hooks are skipped here, so they run once, in the derived call, not twice.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // The per-field checks run in declaration order, which is the order their violations are
      // added to ctx.
      ValidateKod(ctx, path);
      ValidatePopis(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      ValidatePoradi(ctx, path);
      ValidateSkupina_platnosti_01(ctx, path);
      ValidateSkupina_platnosti_02(ctx, path);
      ValidateSkupina_platnosti_03(ctx, path);
      ValidateSkupina_platnosti_04(ctx, path);
      ValidateSkupina_platnosti_05(ctx, path);
      ValidateSkupina_platnosti_06(ctx, path);
      ValidateSkupina_platnosti_07(ctx, path);
      ValidateSkupina_platnosti_08(ctx, path);
      ValidateSkupina_platnosti_09(ctx, path);
      ValidateSkupina_platnosti_10(ctx, path);
      ValidateSkupina_platnosti_11(ctx, path);
      ValidateSkupina_platnosti_12(ctx, path);
      ValidateSkupina_platnosti_13(ctx, path);
      // ctx.Validate runs after every field check, so it sees all the field violations already
      // recorded.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// kod is required: null gives a Required violation, otherwise length must be 1 to 30. Example:
    /// a 31-character kod adds one MaxLength violation carrying "30" and 31; an empty string adds
    /// one MinLength violation. The two length checks can never both fire.
    /// </summary>
    public void ValidateKod(ValidationContext ctx, string path = null) {
      if (this.kod != null) {
        // The path gets "[@kod]" appended so the violation points at the kod attribute under the
        // caller's path; a null path simply yields "[@kod]".
        if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 200 });
        // Keeps the same upper limit of 30 as MaxLength(30) on the kod property.
        if (this.kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 200 });
      } else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 200 });
    }

    /// <summary>
    /// Same pattern as kod: required, with length 1 to 1000; a null popis gives Required, an empty
    /// one MinLength, one of 1001 characters MaxLength.
    /// </summary>
    public void ValidatePopis(ValidationContext ctx, string path = null) {
      if (this.popis != null) {
        if (this.popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 205 });
        if (this.popis.Length > 1000) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "1000", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 205 });
      } else ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 205 });
    }

    /// <summary>
    /// plati_od is only checked for presence: a null value adds a Required violation, and any set
    /// date passes.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null) {
      if (this.plati_od != null) {        
      } else ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 210 });
    }

    public void ValidatePlati_do(ValidationContext ctx, string path = null) {
      if (this.plati_do != null) {        
      } 
    }

    /// <summary>
    /// poradi may be null without any violation; when set, its length must be 1 to 6, so "1234567"
    /// gets a MaxLength violation with 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null) {
      if (this.poradi != null) {
        if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 216 });
        if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 216 });
      } 
    }

    public void ValidateSkupina_platnosti_01(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_01 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_02(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_02 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_03(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_03 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_04(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_04 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_05(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_05 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_06(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_06 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_07(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_07 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_08(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_08 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_09(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_09 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_10(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_10 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_11(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_11 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_12(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_12 != null) {        
      } 
    }

    public void ValidateSkupina_platnosti_13(ValidationContext ctx, string path = null) {
      if (this.skupina_platnosti_13 != null) {        
      } 
    }

#pragma warning disable 0162
    /// <summary>
    /// Excluded from XML serialization and from the data model mapping (NotMapped); it is a plain
    /// settable value with no change notification.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public BlockType Block { get; set; }

    /// <summary>
    /// Created lazily by the AccessControl getter and then kept for the object's lifetime.
    /// </summary>
    private AccessControl _AccessControl;

    /// <summary>
    /// Provides the directives to perform access control for the resource.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl {
      // The first read creates an empty AccessControl, so callers never get null and later reads
      // return the same instance.
      get {
        if (this._AccessControl == null) this._AccessControl = new AccessControl();
        return this._AccessControl;
      }
    }

    /// <summary>
    /// Second lazily created AccessControl, kept apart from the one above.
    /// </summary>
    private AccessControl _AccessControlPrev;

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev {
      get {
        if (this._AccessControlPrev == null) this._AccessControlPrev = new AccessControl();
        return this._AccessControlPrev;
      }
    }

#pragma warning restore 0162

    /// <summary>
    /// Applies a document action.
    /// </summary>
    /// <param name="action">Document action</param>
    public void ProcessDocumentAction(DocumentActionType action) {
      // A null Path is mapped to "", which matches no case, so the call then changes nothing;
      // unknown paths are ignored the same way.
      switch (action.Path ?? "") {
      case "kod":
        kod = (action.Value._choice_0.StringValue);
        break;
      case "popis":
        popis = (action.Value._choice_0.StringValue);
        break;
      case "poradi":
        poradi = (action.Value._choice_0.StringValue);
        break;
      case "plati_od":
        // plati_od takes DateValue.Value, while plati_do below assigns DateValue as it is, so only
        // plati_do can be set to an absent date through an action.
        plati_od = (action.Value._choice_0.DateValue.Value);
        break;
      case "plati_do":
        // Assigning through the property means an action that carries the current value raises no
        // PropertyChanged, and a real change does.
        plati_do = (action.Value._choice_0.DateValue);
        break;
      case "skupina_platnosti_01":
        // The flag fields take BooleanValue as it is; each of the thirteen cases differs only in
        // the target field.
        skupina_platnosti_01 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_02":
        skupina_platnosti_02 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_03":
        skupina_platnosti_03 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_04":
        skupina_platnosti_04 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_05":
        skupina_platnosti_05 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_06":
        skupina_platnosti_06 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_07":
        skupina_platnosti_07 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_08":
        skupina_platnosti_08 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_09":
        skupina_platnosti_09 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_10":
        skupina_platnosti_10 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_11":
        skupina_platnosti_11 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_12":
        skupina_platnosti_12 = (action.Value._choice_0.BooleanValue);
        break;
      case "skupina_platnosti_13":
        skupina_platnosti_13 = (action.Value._choice_0.BooleanValue);
        break;
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException for an object of another type; a null argument stays
    /// null and reaches the creation branch of the typed overload.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return this.GetActions(ctx, (ciselnikLongVetaType)newVersion);
    }

    /// <summary>
    /// Compares this (old) against newVersion field by field and returns one update action per
    /// differing field, in declaration order; equal instances give an empty list.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikLongVetaType newVersion) {
      var result = new List<DocumentAction>();
      var oldVersion = this;
      // A null newVersion means this object is being created: the result is a create action
      // followed by updates for every field this holds.
      if (newVersion == null) {
        // Built with initDefaults false, so every field of the baseline is null and each non-null
        // field of this differs from it.
        oldVersion = new ciselnikLongVetaType(false);
        newVersion = this;
        // The create action comes first so that the updates that follow apply to the newly created
        // item.
        result.AddCreateAction(this);
        // Recurses with a non-null newVersion, so it cannot loop. Example: with kod "A", plati_od
        // set and all else null, the result is the create action, then an update for kod from null
        // to "A", then one for plati_od.
        result.AddRange(oldVersion.GetActions(ctx, newVersion));
        return result;
      }    
      // Strings compare by value with !=, so two distinct string objects with the same text
      // produce no update.
      if (oldVersion.kod != newVersion.kod) result.AddUpdate("kod", oldVersion.kod, newVersion.kod);
      if (oldVersion.popis != newVersion.popis) result.AddUpdate("popis", oldVersion.popis, newVersion.popis);
      // Date? compares through the lifted != operator: null versus null counts as equal, null
      // versus a date counts as different.
      if (oldVersion.plati_od != newVersion.plati_od) result.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
      if (oldVersion.plati_do != newVersion.plati_do) result.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
      if (oldVersion.poradi != newVersion.poradi) result.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
      if (oldVersion.skupina_platnosti_01 != newVersion.skupina_platnosti_01) result.AddUpdate("skupina_platnosti_01", oldVersion.skupina_platnosti_01, newVersion.skupina_platnosti_01);
      if (oldVersion.skupina_platnosti_02 != newVersion.skupina_platnosti_02) result.AddUpdate("skupina_platnosti_02", oldVersion.skupina_platnosti_02, newVersion.skupina_platnosti_02);
      if (oldVersion.skupina_platnosti_03 != newVersion.skupina_platnosti_03) result.AddUpdate("skupina_platnosti_03", oldVersion.skupina_platnosti_03, newVersion.skupina_platnosti_03);
      if (oldVersion.skupina_platnosti_04 != newVersion.skupina_platnosti_04) result.AddUpdate("skupina_platnosti_04", oldVersion.skupina_platnosti_04, newVersion.skupina_platnosti_04);
      if (oldVersion.skupina_platnosti_05 != newVersion.skupina_platnosti_05) result.AddUpdate("skupina_platnosti_05", oldVersion.skupina_platnosti_05, newVersion.skupina_platnosti_05);
      if (oldVersion.skupina_platnosti_06 != newVersion.skupina_platnosti_06) result.AddUpdate("skupina_platnosti_06", oldVersion.skupina_platnosti_06, newVersion.skupina_platnosti_06);
      if (oldVersion.skupina_platnosti_07 != newVersion.skupina_platnosti_07) result.AddUpdate("skupina_platnosti_07", oldVersion.skupina_platnosti_07, newVersion.skupina_platnosti_07);
      if (oldVersion.skupina_platnosti_08 != newVersion.skupina_platnosti_08) result.AddUpdate("skupina_platnosti_08", oldVersion.skupina_platnosti_08, newVersion.skupina_platnosti_08);
      if (oldVersion.skupina_platnosti_09 != newVersion.skupina_platnosti_09) result.AddUpdate("skupina_platnosti_09", oldVersion.skupina_platnosti_09, newVersion.skupina_platnosti_09);
      if (oldVersion.skupina_platnosti_10 != newVersion.skupina_platnosti_10) result.AddUpdate("skupina_platnosti_10", oldVersion.skupina_platnosti_10, newVersion.skupina_platnosti_10);
      if (oldVersion.skupina_platnosti_11 != newVersion.skupina_platnosti_11) result.AddUpdate("skupina_platnosti_11", oldVersion.skupina_platnosti_11, newVersion.skupina_platnosti_11);
      if (oldVersion.skupina_platnosti_12 != newVersion.skupina_platnosti_12) result.AddUpdate("skupina_platnosti_12", oldVersion.skupina_platnosti_12, newVersion.skupina_platnosti_12);
      if (oldVersion.skupina_platnosti_13 != newVersion.skupina_platnosti_13) result.AddUpdate("skupina_platnosti_13", oldVersion.skupina_platnosti_13, newVersion.skupina_platnosti_13);
      return result;
    }

    /// <summary>
    /// Protected backing field, so derived classes can write it directly without raising
    /// PropertyChanged.
    /// </summary>
    protected string _kod;

    /// <summary>
    /// MinLength, MaxLength and Required here carry the same limits that ValidateKod enforces by
    /// hand.
    /// </summary>
    [FieldAttribute(Label="kod", Description="Kód položky", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri=@"ciselnikLongVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "kod")]
    [MaxLength(30)]
    [DataMember(Name = @"kod")]
    public string kod {
      // Returns the backing field as is; no default is substituted for null.
      get {
        return this._kod;
      }
      // The setter is the only path in this class that raises the change notification for kod.
      set {
        // Setting the same text again is a no-op, so repeated assignment does not fire
        // PropertyChanged; this same guard is in every setter below.
        if (value != this._kod) {
          this._kod = value;
          this.NotifyPropertyChanged(@"kod");
        }
      }
    }

    protected string _popis;

    [FieldAttribute(Label="popis", Description="Popis položky", MinLength=1, MaxLength=1000, Required=true, Optional=false, NodeUri=@"ciselnikLongVetaType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "popis")]
    [MaxLength(1000)]
    [DataMember(Name = @"popis")]
    public string popis {
      get {
        return this._popis;
      }
      set {
        if (value != this._popis) {
          this._popis = value;
          this.NotifyPropertyChanged(@"popis");
        }
      }
    }

    /// <summary>
    /// Nullable so that a missing plati_od attribute can be told apart from a real date;
    /// ValidatePlati_od reports the null as Required.
    /// </summary>
    protected Date? _plati_od;

    /// <summary>
    /// Unlike kod, no XmlAttribute is declared on this property; the XML form is written and read
    /// by Serialize and Deserialize through XmlConvertAtomic and Date.Parse.
    /// </summary>
    [FieldAttribute(Label="plati_od", Description="Platnost od", Required=true, Optional=false, NodeUri=@"ciselnikLongVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = @"plati_od")]
    public Date? plati_od {
      get {
        return this._plati_od;
      }
      set {
        if (value != this._plati_od) {
          this._plati_od = value;
          this.NotifyPropertyChanged(@"plati_od");
        }
      }
    }

    protected Date? _plati_do;

    /// <summary>
    /// Marked Optional, and no validation is applied to it; ToNode leaves it out of the tree when
    /// it is null.
    /// </summary>
    [FieldAttribute(Label="plati_do", Optional=true, NodeUri=@"ciselnikLongVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name = @"plati_do")]
    public Date? plati_do {
      get {
        return this._plati_do;
      }
      set {
        if (value != this._plati_do) {
          this._plati_do = value;
          this.NotifyPropertyChanged(@"plati_do");
        }
      }
    }

    /// <summary>
    /// Optional text limited to 1 to 6 characters by ValidatePoradi; a null value is allowed and is
    /// left out of ToNode's tree.
    /// </summary>
    protected string _poradi;

    [FieldAttribute(Label="poradi", Description="Logické pořadí", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"ciselnikLongVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "poradi")]
    [MaxLength(6)]
    [DataMember(Name = @"poradi")]
    public string poradi {
      get {
        return this._poradi;
      }
      set {
        if (value != this._poradi) {
          this._poradi = value;
          this.NotifyPropertyChanged(@"poradi");
        }
      }
    }

    /// <summary>
    /// Three-state flag: null (attribute absent), true or false. ToString and ToNode both treat
    /// null like false; GetActions still sees null and false as different.
    /// </summary>
    protected bool? _skupina_platnosti_01;

    [FieldAttribute(Label="skupina_platnosti_01", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_01", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_01")]
    [DataMember(Name = @"skupina_platnosti_01")]
    public bool? skupina_platnosti_01 {
      get {
        return this._skupina_platnosti_01;
      }
      set {
        if (value != this._skupina_platnosti_01) {
          this._skupina_platnosti_01 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_01");
        }
      }
    }

    protected bool? _skupina_platnosti_02;

    [FieldAttribute(Label="skupina_platnosti_02", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_02", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_02")]
    [DataMember(Name = @"skupina_platnosti_02")]
    public bool? skupina_platnosti_02 {
      get {
        return this._skupina_platnosti_02;
      }
      set {
        if (value != this._skupina_platnosti_02) {
          this._skupina_platnosti_02 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_02");
        }
      }
    }

    protected bool? _skupina_platnosti_03;

    [FieldAttribute(Label="skupina_platnosti_03", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_03", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_03")]
    [DataMember(Name = @"skupina_platnosti_03")]
    public bool? skupina_platnosti_03 {
      get {
        return this._skupina_platnosti_03;
      }
      set {
        if (value != this._skupina_platnosti_03) {
          this._skupina_platnosti_03 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_03");
        }
      }
    }

    protected bool? _skupina_platnosti_04;

    [FieldAttribute(Label="skupina_platnosti_04", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_04", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_04")]
    [DataMember(Name = @"skupina_platnosti_04")]
    public bool? skupina_platnosti_04 {
      get {
        return this._skupina_platnosti_04;
      }
      set {
        if (value != this._skupina_platnosti_04) {
          this._skupina_platnosti_04 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_04");
        }
      }
    }

    protected bool? _skupina_platnosti_05;

    [FieldAttribute(Label="skupina_platnosti_05", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_05", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_05")]
    [DataMember(Name = @"skupina_platnosti_05")]
    public bool? skupina_platnosti_05 {
      get {
        return this._skupina_platnosti_05;
      }
      set {
        if (value != this._skupina_platnosti_05) {
          this._skupina_platnosti_05 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_05");
        }
      }
    }

    protected bool? _skupina_platnosti_06;

    [FieldAttribute(Label="skupina_platnosti_06", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_06", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_06")]
    [DataMember(Name = @"skupina_platnosti_06")]
    public bool? skupina_platnosti_06 {
      get {
        return this._skupina_platnosti_06;
      }
      set {
        if (value != this._skupina_platnosti_06) {
          this._skupina_platnosti_06 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_06");
        }
      }
    }

    protected bool? _skupina_platnosti_07;

    [FieldAttribute(Label="skupina_platnosti_07", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_07", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_07")]
    [DataMember(Name = @"skupina_platnosti_07")]
    public bool? skupina_platnosti_07 {
      get {
        return this._skupina_platnosti_07;
      }
      set {
        if (value != this._skupina_platnosti_07) {
          this._skupina_platnosti_07 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_07");
        }
      }
    }

    protected bool? _skupina_platnosti_08;

    [FieldAttribute(Label="skupina_platnosti_08", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_08", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_08")]
    [DataMember(Name = @"skupina_platnosti_08")]
    public bool? skupina_platnosti_08 {
      get {
        return this._skupina_platnosti_08;
      }
      set {
        if (value != this._skupina_platnosti_08) {
          this._skupina_platnosti_08 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_08");
        }
      }
    }

    protected bool? _skupina_platnosti_09;

    [FieldAttribute(Label="skupina_platnosti_09", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_09", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_09")]
    [DataMember(Name = @"skupina_platnosti_09")]
    public bool? skupina_platnosti_09 {
      get {
        return this._skupina_platnosti_09;
      }
      set {
        if (value != this._skupina_platnosti_09) {
          this._skupina_platnosti_09 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_09");
        }
      }
    }

    protected bool? _skupina_platnosti_10;

    [FieldAttribute(Label="skupina_platnosti_10", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_10", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_10")]
    [DataMember(Name = @"skupina_platnosti_10")]
    public bool? skupina_platnosti_10 {
      get {
        return this._skupina_platnosti_10;
      }
      set {
        if (value != this._skupina_platnosti_10) {
          this._skupina_platnosti_10 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_10");
        }
      }
    }

    protected bool? _skupina_platnosti_11;

    [FieldAttribute(Label="skupina_platnosti_11", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_11", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_11")]
    [DataMember(Name = @"skupina_platnosti_11")]
    public bool? skupina_platnosti_11 {
      get {
        return this._skupina_platnosti_11;
      }
      set {
        if (value != this._skupina_platnosti_11) {
          this._skupina_platnosti_11 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_11");
        }
      }
    }

    protected bool? _skupina_platnosti_12;

    [FieldAttribute(Label="skupina_platnosti_12", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_12", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_12")]
    [DataMember(Name = @"skupina_platnosti_12")]
    public bool? skupina_platnosti_12 {
      get {
        return this._skupina_platnosti_12;
      }
      set {
        if (value != this._skupina_platnosti_12) {
          this._skupina_platnosti_12 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_12");
        }
      }
    }

    protected bool? _skupina_platnosti_13;

    [FieldAttribute(Label="skupina_platnosti_13", Optional=true, NodeUri=@"ciselnikLongVetaType:skupina_platnosti_13", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [XmlAttribute(AttributeName = "skupina_platnosti_13")]
    [DataMember(Name = @"skupina_platnosti_13")]
    public bool? skupina_platnosti_13 {
      get {
        return this._skupina_platnosti_13;
      }
      set {
        if (value != this._skupina_platnosti_13) {
          this._skupina_platnosti_13 = value;
          this.NotifyPropertyChanged(@"skupina_platnosti_13");
        }
      }
    }

    /// <summary>
    /// Plain reference with no change notification; nothing in this class sets it.
    /// </summary>
    private object _parent = null;
     
    /// <summary>
    /// Carries XmlIgnore and NotMapped alongside its XmlElement and DataMember names.
    /// </summary>
    [XmlElement(ElementName="__Parent")]
    [NotMapped]
    [XmlIgnore]
    [FieldAttribute(Required=true, Optional=false, NodeUri=@"ciselnikLongVetaType:__Parent")]
    [DataMember(Name="__Parent")]
    public object __Parent {
      get {
        return this._parent;
      }
      set {
        this._parent = value;
      }
    }

    /// <summary>
    /// Builds a short display text from the set fields and leaves the others out entirely.
    /// </summary>
    public override string ToString() {
      // Null strings become "", and a null date becomes "" through string concatenation; each flag
      // contributes its own name only when it is true, and "" when false or null.
      var a = new string[] { kod ?? "", popis ?? "", "" + plati_od, "" + plati_do, poradi ?? "", skupina_platnosti_01.GetValueOrDefault() ? "skupina_platnosti_01" : "", skupina_platnosti_02.GetValueOrDefault() ? "skupina_platnosti_02" : "", skupina_platnosti_03.GetValueOrDefault() ? "skupina_platnosti_03" : "", skupina_platnosti_04.GetValueOrDefault() ? "skupina_platnosti_04" : "", skupina_platnosti_05.GetValueOrDefault() ? "skupina_platnosti_05" : "", skupina_platnosti_06.GetValueOrDefault() ? "skupina_platnosti_06" : "", skupina_platnosti_07.GetValueOrDefault() ? "skupina_platnosti_07" : "", skupina_platnosti_08.GetValueOrDefault() ? "skupina_platnosti_08" : "", skupina_platnosti_09.GetValueOrDefault() ? "skupina_platnosti_09" : "", skupina_platnosti_10.GetValueOrDefault() ? "skupina_platnosti_10" : "", skupina_platnosti_11.GetValueOrDefault() ? "skupina_platnosti_11" : "", skupina_platnosti_12.GetValueOrDefault() ? "skupina_platnosti_12" : "", skupina_platnosti_13.GetValueOrDefault() ? "skupina_platnosti_13" : "" };
      // Empty parts are removed before LinqUtil.Join with ", ". Example: kod "A", popis "B", a
      // plati_od date and skupina_platnosti_03 true gives "A, B, <plati_od text>,
      // skupina_platnosti_03". An empty kod is dropped just like a null one.
      return LinqUtil.Join(a.Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Fills a Node tree for display; pass an existing node to fill it, and a shared ctx so that an
    /// object reached twice is expanded only once.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      // With no ctx a fresh MappingContextBase is used, so that call alone cannot find earlier
      // mappings.
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new Node { Name = "ciselnikLongVetaType" };
      Node existingNode;
      // If this instance was already mapped in ctx, its children are copied from the earlier node
      // and no new child nodes are built, which also ends cycles back to this object.
      if (ctx.TryGetNode(this, out existingNode)) {
        _n.AddChildrenFromTypeNode(existingNode);
        return _n;
      }
      // Registered before children are added, so any nested mapping that leads back to this
      // instance hits the TryGetNode branch above.
      ctx.AddNode(this, _n);
      // kod, popis and plati_od are always added, with MinOccurs 1; a null string shows as "" in
      // Value while ValueObj keeps the null.
      _n.Add(new Node { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1 });
      // plati_do and poradi get a node only when they are non-null, matching MinOccurs 0.
      if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
      if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      // Each flag always gets a node, even when null; both Value and ValueObj hold the text "Ano"
      // for true and "Ne" for false or null, not the bool? itself.
      _n.Add(new Node { Name = "skupina_platnosti_01", Label = "skupina_platnosti_01", Value = "" + (skupina_platnosti_01.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_01.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_02", Label = "skupina_platnosti_02", Value = "" + (skupina_platnosti_02.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_02.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_03", Label = "skupina_platnosti_03", Value = "" + (skupina_platnosti_03.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_03.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_04", Label = "skupina_platnosti_04", Value = "" + (skupina_platnosti_04.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_04.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_05", Label = "skupina_platnosti_05", Value = "" + (skupina_platnosti_05.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_05.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_06", Label = "skupina_platnosti_06", Value = "" + (skupina_platnosti_06.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_06.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_07", Label = "skupina_platnosti_07", Value = "" + (skupina_platnosti_07.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_07.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_08", Label = "skupina_platnosti_08", Value = "" + (skupina_platnosti_08.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_08.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_09", Label = "skupina_platnosti_09", Value = "" + (skupina_platnosti_09.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_09.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_10", Label = "skupina_platnosti_10", Value = "" + (skupina_platnosti_10.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_10.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_11", Label = "skupina_platnosti_11", Value = "" + (skupina_platnosti_11.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_11.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_12", Label = "skupina_platnosti_12", Value = "" + (skupina_platnosti_12.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_12.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node { Name = "skupina_platnosti_13", Label = "skupina_platnosti_13", Value = "" + (skupina_platnosti_13.GetValueOrDefault() ? "Ano" : "Ne"), ValueObj = "" + (skupina_platnosti_13.GetValueOrDefault() ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
      // The node's ValueObj points back at this instance once all children are added.
      _n.ValueObj = this;
      return _n;
    }
  }
}
