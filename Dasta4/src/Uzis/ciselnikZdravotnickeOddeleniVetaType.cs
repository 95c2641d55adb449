/*
 * Holds one record of the ciselnikZdravotnickeOddeleniVetaType list, with eleven string or date
 * attributes. It moves that record between XML attributes, a validation report, field-level
 * document actions and a display Node tree. Deserialize fills an instance attribute by attribute
 * and reports the object's start and end to the reader. Validate walks every attribute in a fixed
 * order and adds schema violations to a shared context. GetActions diffs two instances into update
 * actions, and ProcessDocumentAction applies one such action back through the property setters.
 * Every setter raises change notifications, so the applied actions reach the same listeners as
 * direct edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml;
using System.Linq.Expressions;
using System.Runtime.ExceptionServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;

#pragma warning disable 0168

namespace Dasta4.Uzis {
  /// <summary>
  /// Each data attribute is stored in a protected backing field behind a notifying property. Nested
  /// state such as Block, the AccessControl pair and __Parent is kept out of XML serialization and
  /// of mapping.
  /// </summary>
  [DataContract(Name="ciselnikZdravotnickeOddeleniVetaType", Namespace="")]
  [Field(NodeUri="ciselnikZdravotnickeOddeleniVetaType" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
  public class ciselnikZdravotnickeOddeleniVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikZdravotnickeOddeleniVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {


    // construction
    public ciselnikZdravotnickeOddeleniVetaType() : base() { InitDefaults(); }
    /// <summary>
    /// Passing false leaves every field at its CLR default, null for all eleven attributes.
    /// GetActions relies on this to build a blank baseline to diff against.
    /// </summary>
    public ciselnikZdravotnickeOddeleniVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

    // Initialize all fields, including nested classes, to their XSD default values 
    // Typicaly only fields that require non-null initialization (such as value types, collections and constants) are initialized
    public virtual void InitDefaults() {
    }

    // INotifyPropertyChanged
    [field: NonSerialized] 
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so each setter reports itself without
    /// passing a string.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "" ) {   
      // An exception thrown by any subscriber is written to the trace and swallowed. A failing
      // handler therefore cannot abort the setter or stop the tree listener below from being told.
      try { if (PropertyChanged != null) PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
      catch (Exception e) { Trace.WriteLine(e.ToString() ); }
      // The tree listener is notified outside the try block, whether or not PropertyChanged had
      // subscribers.
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }


    // serialization
    public virtual void Serialize(System.Xml.XmlWriter xw) {
      // Writes only attributes onto the element that the caller has already opened, in the same
      // fixed order as the fields. SerializeAsElement wraps this call in a start and end tag.
      XmlUtil.WriteAttribute(xw, kod, "kod", "");
      XmlUtil.WriteAttribute(xw, popis, "popis", "");
      // The two dates are first turned into their XML text form by XmlConvertAtomic and then
      // written like the string attributes.
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, zdravotnicke_zarizeni_kod, "zdravotnicke_zarizeni_kod", "");
      XmlUtil.WriteAttribute(xw, pcdp, "pcdp", "");
      XmlUtil.WriteAttribute(xw, cis_oddeleni_kod, "cis_oddeleni_kod", "");
      XmlUtil.WriteAttribute(xw, poradove_cislo_oddeleni_kod, "poradove_cislo_oddeleni_kod", "");
      XmlUtil.WriteAttribute(xw, cislo_pracoviste_kod, "cislo_pracoviste_kod", "");
      XmlUtil.WriteAttribute(xw, druh_zarizeni_kod, "druh_zarizeni_kod", "");

    }

    /// <summary>
    /// Opens an element named after the type in the empty namespace, writes the attributes into it,
    /// then closes it. The reader must stand on that element when Deserialize is later called.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("ciselnikZdravotnickeOddeleniVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    // deserialization

    public static ciselnikZdravotnickeOddeleniVetaType Deserialize(XmlReaderEx xr) {

      // The parameterless constructor is used here, so InitDefaults runs before any attribute is
      // read. An attribute that is absent in the XML leaves its property null.
      ciselnikZdravotnickeOddeleniVetaType o = new ciselnikZdravotnickeOddeleniVetaType();
      // Each attribute is looked up by local name in the empty namespace. The assignment runs
      // inside xr.Try together with the schema file and line of the attribute's definition, the
      // same line used later by the matching Validate method.
      if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 177);
      if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 182);
      // Date attributes are read as text and parsed with Date.Parse, which sets the nullable date
      // to a value. The other attributes are assigned as raw strings, so length limits are left
      // for Validate.
      if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 187);
      if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 192);
      if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 193);
      if (xr.MoveToAttribute("zdravotnicke_zarizeni_kod", "")) xr.Try(() => o.zdravotnicke_zarizeni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 411);
      if (xr.MoveToAttribute("pcdp", "")) xr.Try(() => o.pcdp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 416);
      if (xr.MoveToAttribute("cis_oddeleni_kod", "")) xr.Try(() => o.cis_oddeleni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 421);
      if (xr.MoveToAttribute("poradove_cislo_oddeleni_kod", "")) xr.Try(() => o.poradove_cislo_oddeleni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 422);
      if (xr.MoveToAttribute("cislo_pracoviste_kod", "")) xr.Try(() => o.cislo_pracoviste_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 423);
      if (xr.MoveToAttribute("druh_zarizeni_kod", "")) xr.Try(() => o.druh_zarizeni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr : 424);

      // The attribute lookups moved the reader onto attribute nodes. This returns it to the
      // element itself so that IsEmptyElement, Depth and Read refer to the element.
      xr.MoveToElement();

      // The type has no child elements, so any element content is skipped rather than parsed. An
      // empty element such as <x kod="A"/> goes straight to the else branch.
      if (!xr.IsEmptyElement) {
        // Remembers the depth of the start tag. The matching end tag is the next node at this same
        // depth.
        int depth0 = xr.Depth; 
        
        // Parsing is announced before the reader advances, in both branches, so the reader can tie
        // the following nodes to this object.
        xr.ObjectParsingStart(o);
        // Moves off the start tag onto the first content node, or onto the end tag when the
        // element is <x></x>.
        xr.Read();   
        
        // For content such as <x><y/>text</x> at depth d, the reader stands on <y/> at d+1. The
        // loop reads on until it reaches </x> at depth d and stops there.
        if (xr.NodeType != XmlNodeType.EndElement) {
          while(xr.Read()) if (xr.Depth == depth0) break;
        }
      }
      else xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the empty element, so the caller's reader is positioned on
      // the node after this record.
      xr.Read();      
      // ObjectParsingEnd is called after the reader has moved past the record, pairing with the
      // earlier ObjectParsingStart.
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Lets a caller test the current node before calling Deserialize. It matches only a start or
    /// empty element with exactly the given local name and namespace URI.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // All three conditions must hold. An end tag with the right name, for example, returns
      // false.
      if (xr.NamespaceURI != ns || xr.LocalName != localName || xr.NodeType != XmlNodeType.Element) return false;
      return true;
    }


    // validation

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // A derived type that calls this base method passes calledFromDerived true. The before and
      // after hooks then run once, from the derived Validate, and not again here.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path: path, anonymous: anonymous);
      // Attributes are checked in declaration order, so violations appear in the context in that
      // order. Each check only appends a violation and never stops the others from running.
      ValidateKod(ctx, path : path);
      ValidatePopis(ctx, path : path);
      ValidatePlati_od(ctx, path : path);
      ValidatePlati_do(ctx, path : path);
      ValidatePoradi(ctx, path : path);
      ValidateZdravotnicke_zarizeni_kod(ctx, path : path);
      ValidatePcdp(ctx, path : path);
      ValidateCis_oddeleni_kod(ctx, path : path);
      ValidatePoradove_cislo_oddeleni_kod(ctx, path : path);
      ValidateCislo_pracoviste_kod(ctx, path : path);
      ValidateDruh_zarizeni_kod(ctx, path : path);
      // The context's own validation for the whole object runs after every attribute check, and
      // only when this is the outermost call.
      if (!calledFromDerived) ctx.Validate(this, path: path, anonymous: anonymous);

    }

    public void ValidateKod(ValidationContext ctx, string path = null) {
      if (this.kod != null) {
        if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@kod]", @"MinLength", "1", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 } );
        if (this.kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + @"[@kod]", @"MaxLength", "30", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 } );
      }
      else ctx.AddViolation(new SchemaViolation(path + @"[@kod]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 } );
    }

    /// <summary>
    /// popis is also required, with a length of 1 to 255. Null gives Required, length 0 gives
    /// MinLength and length 256 gives MaxLength.
    /// </summary>
    public void ValidatePopis(ValidationContext ctx, string path = null) {
      if (this.popis != null) {
        if (this.popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@popis]", @"MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 } );
        if (this.popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + @"[@popis]", @"MaxLength", "255", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 } );
      }
      else ctx.AddViolation(new SchemaViolation(path + @"[@popis]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 } );
    }

    /// <summary>
    /// plati_od is required, and its only check is against null. A parsed date has no further range
    /// or pattern checks.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null) {
      if (this.plati_od != null) {
        // no other item validations defined, data type also has no other item validations defined
      }
      else ctx.AddViolation(new SchemaViolation(path + @"[@plati_od]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 } );
    }

    /// <summary>
    /// plati_do is optional and has no other checks, so no value of it, null included, adds a
    /// violation.
    /// </summary>
    public void ValidatePlati_do(ValidationContext ctx, string path = null) {
      if (this.plati_do != null) {
        // no other item validations defined, data type also has no other item validations defined
      }
    }

    /// <summary>
    /// Optional attribute: null passes silently. A set value must be 1 to 6 characters long, so ""
    /// reports MinLength and "1234567" reports MaxLength.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null) {
      if (this.poradi != null) {
        if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 } );
        if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 } );
      }
    }

    /// <summary>
    /// Optional attribute with a length of 1 to 11. An empty string is still reported even though a
    /// missing value is accepted.
    /// </summary>
    public void ValidateZdravotnicke_zarizeni_kod(ValidationContext ctx, string path = null) {
      if (this.zdravotnicke_zarizeni_kod != null) {
        if (this.zdravotnicke_zarizeni_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@zdravotnicke_zarizeni_kod]", @"MinLength", "1", this.zdravotnicke_zarizeni_kod.Length, this.zdravotnicke_zarizeni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 411 } );
        if (this.zdravotnicke_zarizeni_kod.Length > 11) ctx.AddViolation(new SchemaViolation(path + @"[@zdravotnicke_zarizeni_kod]", @"MaxLength", "11", this.zdravotnicke_zarizeni_kod.Length, this.zdravotnicke_zarizeni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 411 } );
      }
    }

    /// <summary>
    /// Optional attribute with a length of 1 to 3. For example "12" passes and "1234" gives
    /// MaxLength with the actual length 4 recorded.
    /// </summary>
    public void ValidatePcdp(ValidationContext ctx, string path = null) {
      if (this.pcdp != null) {
        if (this.pcdp.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@pcdp]", @"MinLength", "1", this.pcdp.Length, this.pcdp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 416 } );
        if (this.pcdp.Length > 3) ctx.AddViolation(new SchemaViolation(path + @"[@pcdp]", @"MaxLength", "3", this.pcdp.Length, this.pcdp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 416 } );
      }
    }

    /// <summary>
    /// Optional attribute with a length of 1 to 2.
    /// </summary>
    public void ValidateCis_oddeleni_kod(ValidationContext ctx, string path = null) {
      if (this.cis_oddeleni_kod != null) {
        if (this.cis_oddeleni_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@cis_oddeleni_kod]", @"MinLength", "1", this.cis_oddeleni_kod.Length, this.cis_oddeleni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 421 } );
        if (this.cis_oddeleni_kod.Length > 2) ctx.AddViolation(new SchemaViolation(path + @"[@cis_oddeleni_kod]", @"MaxLength", "2", this.cis_oddeleni_kod.Length, this.cis_oddeleni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 421 } );
      }
    }

    /// <summary>
    /// Optional attribute whose minimum and maximum are both 1, so a set value must be exactly one
    /// character.
    /// </summary>
    public void ValidatePoradove_cislo_oddeleni_kod(ValidationContext ctx, string path = null) {
      if (this.poradove_cislo_oddeleni_kod != null) {
        if (this.poradove_cislo_oddeleni_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@poradove_cislo_oddeleni_kod]", @"MinLength", "1", this.poradove_cislo_oddeleni_kod.Length, this.poradove_cislo_oddeleni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 422 } );
        if (this.poradove_cislo_oddeleni_kod.Length > 1) ctx.AddViolation(new SchemaViolation(path + @"[@poradove_cislo_oddeleni_kod]", @"MaxLength", "1", this.poradove_cislo_oddeleni_kod.Length, this.poradove_cislo_oddeleni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 422 } );
      }
    }

    /// <summary>
    /// Optional attribute with a length of 1 to 2.
    /// </summary>
    public void ValidateCislo_pracoviste_kod(ValidationContext ctx, string path = null) {
      if (this.cislo_pracoviste_kod != null) {
        if (this.cislo_pracoviste_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@cislo_pracoviste_kod]", @"MinLength", "1", this.cislo_pracoviste_kod.Length, this.cislo_pracoviste_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 423 } );
        if (this.cislo_pracoviste_kod.Length > 2) ctx.AddViolation(new SchemaViolation(path + @"[@cislo_pracoviste_kod]", @"MaxLength", "2", this.cislo_pracoviste_kod.Length, this.cislo_pracoviste_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 423 } );
      }
    }

    /// <summary>
    /// Optional attribute with a length of 1 to 3.
    /// </summary>
    public void ValidateDruh_zarizeni_kod(ValidationContext ctx, string path = null) {
      if (this.druh_zarizeni_kod != null) {
        if (this.druh_zarizeni_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@druh_zarizeni_kod]", @"MinLength", "1", this.druh_zarizeni_kod.Length, this.druh_zarizeni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 424 } );
        if (this.druh_zarizeni_kod.Length > 3) ctx.AddViolation(new SchemaViolation(path + @"[@druh_zarizeni_kod]", @"MaxLength", "3", this.druh_zarizeni_kod.Length, this.druh_zarizeni_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 424 } );
      }
    }



    // block

    BlockType block;

    /// <summary>
    /// Plain get and set with no change notification and no null handling, unlike the data
    /// attributes.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public BlockType Block { get { return block; } set { block = value; } }

    // access control
    AccessControl _AccessControl;
    /// <summary>
    /// Both access-control objects start null and are created on first read through their
    /// properties.
    /// </summary>
    AccessControl _AccessControlPrev;

    /// <summary>
    /// Lazily creates the object on first access, so callers never see null from this property.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

    /// <summary>
    /// Same lazy creation for the second access-control object, which is kept separate from
    /// AccessControl.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }


    // document actions
    public void ProcessDocumentAction(DocumentActionType action) {
      // A null path is treated as empty. Its length 0 matches no case, so the action is ignored.
      var actionPath = action.Path ?? "";
      // The path is first split by length and then compared character by character. A path that
      // matches no attribute, or the right length with other letters, falls through and changes
      // nothing. Each assignment goes through the property setter and so raises PropertyChanged.
      switch(actionPath.Length) {
        case 3:
          if (actionPath[0] == 'k'
           && actionPath[1] == 'o'
           && actionPath[2] == 'd') {
            kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 4:
          if (actionPath[0] == 'p'
           && actionPath[1] == 'c'
           && actionPath[2] == 'd'
           && actionPath[3] == 'p') {
            pcdp = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 5:
          if (actionPath[0] == 'p'
           && actionPath[1] == 'o'
           && actionPath[2] == 'p'
           && actionPath[3] == 'i'
           && actionPath[4] == 's') {
            popis = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 6:
          if (actionPath[0] == 'p'
           && actionPath[1] == 'o'
           && actionPath[2] == 'r'
           && actionPath[3] == 'a'
           && actionPath[4] == 'd'
           && actionPath[5] == 'i') {
            poradi = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 8:
          if (actionPath[0] == 'p'
           && actionPath[1] == 'l'
           && actionPath[2] == 'a'
           && actionPath[3] == 't'
           && actionPath[4] == 'i'
           && actionPath[5] == '_') {
            // Both date attributes share the 8-character prefix checked above, so the seventh
            // character decides between them and the eighth confirms it. For "plati_od", the 'o'
            // is followed by 'd'.
            switch(actionPath[6])
            {
              case 'o':
                if (actionPath[7] == 'd'
                 ) {
                  // The date is read with .Value here. If the action carries no date,
                  // Nullable.Value throws InvalidOperationException and plati_od is not assigned.
                  plati_od = action.Value._choice_0.DateValue.Value;
                  break;
                }
                break;
              case 'd':
                if (actionPath[7] == 'o'
                 ) {
                  // The nullable date is assigned as it is, so an action without a date clears
                  // plati_do.
                  plati_do = action.Value._choice_0.DateValue;
                  break;
                }
                break;
            }
          }
          break;
        case 25:
          if (actionPath[0] == 'z'
           && actionPath[1] == 'd'
           && actionPath[2] == 'r'
           && actionPath[3] == 'a'
           && actionPath[4] == 'v'
           && actionPath[5] == 'o'
           && actionPath[6] == 't'
           && actionPath[7] == 'n'
           && actionPath[8] == 'i'
           && actionPath[9] == 'c'
           && actionPath[10] == 'k'
           && actionPath[11] == 'e'
           && actionPath[12] == '_'
           && actionPath[13] == 'z'
           && actionPath[14] == 'a'
           && actionPath[15] == 'r'
           && actionPath[16] == 'i'
           && actionPath[17] == 'z'
           && actionPath[18] == 'e'
           && actionPath[19] == 'n'
           && actionPath[20] == 'i'
           && actionPath[21] == '_'
           && actionPath[22] == 'k'
           && actionPath[23] == 'o'
           && actionPath[24] == 'd') {
            zdravotnicke_zarizeni_kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 16:
          if (actionPath[0] == 'c'
           && actionPath[1] == 'i'
           && actionPath[2] == 's'
           && actionPath[3] == '_'
           && actionPath[4] == 'o'
           && actionPath[5] == 'd'
           && actionPath[6] == 'd'
           && actionPath[7] == 'e'
           && actionPath[8] == 'l'
           && actionPath[9] == 'e'
           && actionPath[10] == 'n'
           && actionPath[11] == 'i'
           && actionPath[12] == '_'
           && actionPath[13] == 'k'
           && actionPath[14] == 'o'
           && actionPath[15] == 'd') {
            cis_oddeleni_kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 27:
          if (actionPath[0] == 'p'
           && actionPath[1] == 'o'
           && actionPath[2] == 'r'
           && actionPath[3] == 'a'
           && actionPath[4] == 'd'
           && actionPath[5] == 'o'
           && actionPath[6] == 'v'
           && actionPath[7] == 'e'
           && actionPath[8] == '_'
           && actionPath[9] == 'c'
           && actionPath[10] == 'i'
           && actionPath[11] == 's'
           && actionPath[12] == 'l'
           && actionPath[13] == 'o'
           && actionPath[14] == '_'
           && actionPath[15] == 'o'
           && actionPath[16] == 'd'
           && actionPath[17] == 'd'
           && actionPath[18] == 'e'
           && actionPath[19] == 'l'
           && actionPath[20] == 'e'
           && actionPath[21] == 'n'
           && actionPath[22] == 'i'
           && actionPath[23] == '_'
           && actionPath[24] == 'k'
           && actionPath[25] == 'o'
           && actionPath[26] == 'd') {
            poradove_cislo_oddeleni_kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 20:
          if (actionPath[0] == 'c'
           && actionPath[1] == 'i'
           && actionPath[2] == 's'
           && actionPath[3] == 'l'
           && actionPath[4] == 'o'
           && actionPath[5] == '_'
           && actionPath[6] == 'p'
           && actionPath[7] == 'r'
           && actionPath[8] == 'a'
           && actionPath[9] == 'c'
           && actionPath[10] == 'o'
           && actionPath[11] == 'v'
           && actionPath[12] == 'i'
           && actionPath[13] == 's'
           && actionPath[14] == 't'
           && actionPath[15] == 'e'
           && actionPath[16] == '_'
           && actionPath[17] == 'k'
           && actionPath[18] == 'o'
           && actionPath[19] == 'd') {
            cislo_pracoviste_kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
        case 17:
          if (actionPath[0] == 'd'
           && actionPath[1] == 'r'
           && actionPath[2] == 'u'
           && actionPath[3] == 'h'
           && actionPath[4] == '_'
           && actionPath[5] == 'z'
           && actionPath[6] == 'a'
           && actionPath[7] == 'r'
           && actionPath[8] == 'i'
           && actionPath[9] == 'z'
           && actionPath[10] == 'e'
           && actionPath[11] == 'n'
           && actionPath[12] == 'i'
           && actionPath[13] == '_'
           && actionPath[14] == 'k'
           && actionPath[15] == 'o'
           && actionPath[16] == 'd') {
            druh_zarizeni_kod = action.Value._choice_0.StringValue;
            break;
          }
          break;
      }
    }

    /// <summary>
    /// Untyped entry point for the versioning interface. The cast throws InvalidCastException when
    /// newVersion is of another type, while null passes through to the creation branch.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (ciselnikZdravotnickeOddeleniVetaType)newVersion); }

    /// <summary>
    /// Compares this instance, the old version, with newVersion and returns one update action per
    /// attribute whose value differs, in declaration order.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotnickeOddeleniVetaType newVersion) {
      List<DocumentAction> l = new List<DocumentAction>();
      var oldVersion = this;
      // A null newVersion means this record is new. The result is a create action for this object
      // followed by updates from a blank record.
      if (newVersion == null) {
        // The blank baseline is built without InitDefaults, so every attribute starts null.
        oldVersion = new ciselnikZdravotnickeOddeleniVetaType(false);
        newVersion = this;
        // The create action is added before the updates, so whoever applies the list sees the
        // object created before its fields are set.
        l.AddCreateAction(this);
        // The recursive call has a non-null newVersion, so it only runs the field diff. Each
        // attribute that is non-null on this record yields an update from null. For example, a
        // record with only kod and popis set yields a create and two updates.
        l.AddRange(oldVersion.GetActions(ctx, newVersion));
        return l;
      }


      // dataitems
      if (oldVersion.kod != newVersion.kod) l.AddUpdate("kod" , oldVersion.kod, newVersion.kod);
      // Strings are compared by value with !=, so equal text in different string objects yields no
      // action. Null against "" does count as a change.
      if (oldVersion.popis != newVersion.popis) l.AddUpdate("popis" , oldVersion.popis, newVersion.popis);
      // The nullable dates are compared with lifted operators, so null against a set date counts
      // as a change.
      if (oldVersion.plati_od != newVersion.plati_od) l.AddUpdate("plati_od" , oldVersion.plati_od, newVersion.plati_od);
      if (oldVersion.plati_do != newVersion.plati_do) l.AddUpdate("plati_do" , oldVersion.plati_do, newVersion.plati_do);
      if (oldVersion.poradi != newVersion.poradi) l.AddUpdate("poradi" , oldVersion.poradi, newVersion.poradi);
      if (oldVersion.zdravotnicke_zarizeni_kod != newVersion.zdravotnicke_zarizeni_kod) l.AddUpdate("zdravotnicke_zarizeni_kod" , oldVersion.zdravotnicke_zarizeni_kod, newVersion.zdravotnicke_zarizeni_kod);
      if (oldVersion.pcdp != newVersion.pcdp) l.AddUpdate("pcdp" , oldVersion.pcdp, newVersion.pcdp);
      if (oldVersion.cis_oddeleni_kod != newVersion.cis_oddeleni_kod) l.AddUpdate("cis_oddeleni_kod" , oldVersion.cis_oddeleni_kod, newVersion.cis_oddeleni_kod);
      if (oldVersion.poradove_cislo_oddeleni_kod != newVersion.poradove_cislo_oddeleni_kod) l.AddUpdate("poradove_cislo_oddeleni_kod" , oldVersion.poradove_cislo_oddeleni_kod, newVersion.poradove_cislo_oddeleni_kod);
      if (oldVersion.cislo_pracoviste_kod != newVersion.cislo_pracoviste_kod) l.AddUpdate("cislo_pracoviste_kod" , oldVersion.cislo_pracoviste_kod, newVersion.cislo_pracoviste_kod);
      if (oldVersion.druh_zarizeni_kod != newVersion.druh_zarizeni_kod) l.AddUpdate("druh_zarizeni_kod" , oldVersion.druh_zarizeni_kod, newVersion.druh_zarizeni_kod);

      // An empty list means the two versions agree on all eleven attributes.
      return l;
    }



    // properties


    protected string _kod; 

    /// <summary>Kód položky</summary>
    [Field(Label="kod", Description=@"Kód položky" , MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="ciselnikZdravotnickeOddeleniVetaType:kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [DataMember(Name="kod")]
    [XmlAttribute(AttributeName="kod")]
    [MaxLength(30)]
    public string kod { get { return _kod; } set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); } } }

    /// <summary>
    /// Every data property below follows the same pattern. The setter returns early when the new
    /// value equals the stored one, so assigning the same value again raises no notification.
    /// </summary>
    protected string _popis; 

    /// <summary>Popis položky</summary>
    [DataMember(Name="popis")]
    [XmlAttribute(AttributeName="popis")]
    [MaxLength(255)]
    [Field(Label="popis", Description=@"Popis položky" , MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikZdravotnickeOddeleniVetaType:popis" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string popis { get { return _popis; } set { if (value != _popis) { _popis = value; NotifyPropertyChanged(); } } }

    /// <summary>
    /// Kept as a nullable date even though validation requires it, so an unset value can be told
    /// apart from any real date.
    /// </summary>
    protected Date? _plati_od; 

    /// <summary>Platnost od</summary>
    [DataMember(Name="plati_od")]
    [Field(Label="plati_od", Description=@"Platnost od" , Required=true, Optional=false, NodeUri="ciselnikZdravotnickeOddeleniVetaType:plati_od" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_od { get { return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } } }

    /// <summary>
    /// The Field attribute here marks plati_do as optional and gives no length limits, matching
    /// ValidatePlati_do.
    /// </summary>
    protected Date? _plati_do; 
    [DataMember(Name="plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:plati_do" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_do { get { return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } } }

    /// <summary>
    /// The MaxLength annotation and the Field limits repeat the bounds that ValidatePoradi checks.
    /// </summary>
    protected string _poradi; 

    /// <summary>Logické pořadí</summary>
    [DataMember(Name="poradi")]
    [XmlAttribute(AttributeName="poradi")]
    [MaxLength(6)]
    [Field(Label="poradi", Description=@"Logické pořadí" , MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:poradi" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } } }

    protected string _zdravotnicke_zarizeni_kod; 

    /// <summary>Kód zdravotnického zařízení IČO + PČZ</summary>
    [DataMember(Name="zdravotnicke_zarizeni_kod")]
    [XmlAttribute(AttributeName="zdravotnicke_zarizeni_kod")]
    [MaxLength(11)]
    [Field(Label="zdravotnicke_zarizeni_kod", Description=@"Kód zdravotnického zařízení IČO + PČZ" , MinLength=1, MaxLength=11, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:zdravotnicke_zarizeni_kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string zdravotnicke_zarizeni_kod { get { return _zdravotnicke_zarizeni_kod; } set { if (value != _zdravotnicke_zarizeni_kod) { _zdravotnicke_zarizeni_kod = value; NotifyPropertyChanged(); } } }

    protected string _pcdp; 

    /// <summary>Pořadové číslo detašovaného pracoviště</summary>
    [DataMember(Name="pcdp")]
    [XmlAttribute(AttributeName="pcdp")]
    [MaxLength(3)]
    [Field(Label="pcdp", Description=@"Pořadové číslo detašovaného pracoviště" , MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:pcdp" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string pcdp { get { return _pcdp; } set { if (value != _pcdp) { _pcdp = value; NotifyPropertyChanged(); } } }

    protected string _cis_oddeleni_kod; 
    [DataMember(Name="cis_oddeleni_kod")]
    [XmlAttribute(AttributeName="cis_oddeleni_kod")]
    [MaxLength(2)]
    [Field(Label="cis_oddeleni_kod", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:cis_oddeleni_kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string cis_oddeleni_kod { get { return _cis_oddeleni_kod; } set { if (value != _cis_oddeleni_kod) { _cis_oddeleni_kod = value; NotifyPropertyChanged(); } } }

    protected string _poradove_cislo_oddeleni_kod; 
    [DataMember(Name="poradove_cislo_oddeleni_kod")]
    [XmlAttribute(AttributeName="poradove_cislo_oddeleni_kod")]
    [MaxLength(1)]
    [Field(Label="poradove_cislo_oddeleni_kod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:poradove_cislo_oddeleni_kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string poradove_cislo_oddeleni_kod { get { return _poradove_cislo_oddeleni_kod; } set { if (value != _poradove_cislo_oddeleni_kod) { _poradove_cislo_oddeleni_kod = value; NotifyPropertyChanged(); } } }

    protected string _cislo_pracoviste_kod; 
    [DataMember(Name="cislo_pracoviste_kod")]
    [XmlAttribute(AttributeName="cislo_pracoviste_kod")]
    [MaxLength(2)]
    [Field(Label="cislo_pracoviste_kod", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:cislo_pracoviste_kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string cislo_pracoviste_kod { get { return _cislo_pracoviste_kod; } set { if (value != _cislo_pracoviste_kod) { _cislo_pracoviste_kod = value; NotifyPropertyChanged(); } } }

    protected string _druh_zarizeni_kod; 
    [DataMember(Name="druh_zarizeni_kod")]
    [XmlAttribute(AttributeName="druh_zarizeni_kod")]
    [MaxLength(3)]
    [Field(Label="druh_zarizeni_kod", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeOddeleniVetaType:druh_zarizeni_kod" , XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string druh_zarizeni_kod { get { return _druh_zarizeni_kod; } set { if (value != _druh_zarizeni_kod) { _druh_zarizeni_kod = value; NotifyPropertyChanged(); } } }

    /// <summary>
    /// Reference to the containing object, set by code outside this class. No method in this class
    /// reads it.
    /// </summary>
    object _Parent;

    /// <summary>
    /// Excluded from XML serialization and from mapping, yet still named as a data-contract member.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
    [XmlIgnore]
    [DataMember(Name="__Parent")]
    [NotMapped()]
    [Field(Required=true, Optional=false, NodeUri="ciselnikZdravotnickeOddeleniVetaType:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }


    /// <summary>
    /// Builds a short text form for display from all eleven attributes in declaration order.
    /// </summary>
    public override string ToString() { 
      // Null strings become "". The dates are concatenated with "", so a null date also becomes
      // "".
      string[] fs = {
        kod ?? ""
      , popis ?? ""
      , "" + plati_od
      , "" + plati_do
      , poradi ?? ""
      , zdravotnicke_zarizeni_kod ?? ""
      , pcdp ?? ""
      , cis_oddeleni_kod ?? ""
      , poradove_cislo_oddeleni_kod ?? ""
      , cislo_pracoviste_kod ?? ""
      , druh_zarizeni_kod ?? ""
      };
      // Empty entries are dropped before joining with ", ". For example kod "A1" and popis "X"
      // with all else null gives "A1, X". An attribute set to "" is dropped the same way as a null
      // one.
      return fs.Where(o => o != "").Join(", "); 
    }

// ToNode
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      // Without a caller's map, a fresh mapping context is made, so repeated objects are only
      // shared within this single call.
      if (ctx == null) ctx = new MappingContextBase();
      // A caller may pass a node to fill. Otherwise a new node named after the type is created.
      if (_n == null) { _n = new Node() { Name = @"ciselnikZdravotnickeOddeleniVetaType" }; }
      Node _existingNode;
      // If this object was already mapped in the same context, the existing node's children are
      // copied into _n and the method returns. Repeated or circular references are therefore not
      // expanded a second time.
      if (ctx.TryGetNode(this, out _existingNode)) { 
        _n.AddChildrenFromTypeNode(_existingNode); 
        return _n; 
      }
      else ctx.AddNode(this, _n);

      // The required attributes are always added, even when null. A null value shows as "" in
      // Value, and MinOccurs 1 marks the attribute as mandatory.
      _n.Add(new Node() { Name = "kod",                     Label = "kod", Description="Kód položky",                     Value = "" + kod, ValueObj = kod, MinOccurs = 1, MaxOccurs = 1       });
      _n.Add(new Node() { Name = "popis",                     Label = "popis", Description="Popis položky",                     Value = "" + popis, ValueObj = popis, MinOccurs = 1, MaxOccurs = 1       });
      _n.Add(new Node() { Name = "plati_od",                     Label = "plati_od", Description="Platnost od",                     Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1       });
      // Optional attributes get a child node only when they are non-null, with MinOccurs 0. An
      // empty string still counts as present and is added.
      if (plati_do != null) _n.Add(new Node() { Name = "plati_do",                    Label = "plati_do",                    Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1       });
      if (poradi != null) _n.Add(new Node() { Name = "poradi",                     Label = "poradi", Description="Logické pořadí",                     Value = "" + poradi, ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1       });
      if (zdravotnicke_zarizeni_kod != null) _n.Add(new Node() { Name = "zdravotnicke_zarizeni_kod",                     Label = "zdravotnicke_zarizeni_kod", Description="Kód zdravotnického zařízení IČO + PČZ",                     Value = "" + zdravotnicke_zarizeni_kod, ValueObj = zdravotnicke_zarizeni_kod, MinOccurs = 0, MaxOccurs = 1       });
      if (pcdp != null) _n.Add(new Node() { Name = "pcdp",                     Label = "pcdp", Description="Pořadové číslo detašovaného pracoviště",                     Value = "" + pcdp, ValueObj = pcdp, MinOccurs = 0, MaxOccurs = 1       });
      if (cis_oddeleni_kod != null) _n.Add(new Node() { Name = "cis_oddeleni_kod",                     Label = "cis_oddeleni_kod",                     Value = "" + cis_oddeleni_kod, ValueObj = cis_oddeleni_kod, MinOccurs = 0, MaxOccurs = 1       });
      if (poradove_cislo_oddeleni_kod != null) _n.Add(new Node() { Name = "poradove_cislo_oddeleni_kod",                     Label = "poradove_cislo_oddeleni_kod",                     Value = "" + poradove_cislo_oddeleni_kod, ValueObj = poradove_cislo_oddeleni_kod, MinOccurs = 0, MaxOccurs = 1       });
      if (cislo_pracoviste_kod != null) _n.Add(new Node() { Name = "cislo_pracoviste_kod",                     Label = "cislo_pracoviste_kod",                     Value = "" + cislo_pracoviste_kod, ValueObj = cislo_pracoviste_kod, MinOccurs = 0, MaxOccurs = 1       });
      if (druh_zarizeni_kod != null) _n.Add(new Node() { Name = "druh_zarizeni_kod",                     Label = "druh_zarizeni_kod",                     Value = "" + druh_zarizeni_kod, ValueObj = druh_zarizeni_kod, MinOccurs = 0, MaxOccurs = 1       });

      // The container node keeps a reference to this instance so that the tree can lead back to
      // the record it was built from.
      _n.ValueObj = this;
      return _n;
    }
  }
}
#pragma warning restore 0168
