/*
 * Holds one record of five string attributes and an optional nested AnyType element, and moves it
 * between XML, validation, change tracking, copying and a display tree. Deserialize builds an
 * instance from an XmlReaderEx positioned on its element, and Serialize or SerializeAsElement
 * writes it back out. Validate checks the length limits and the one required attribute. GetActions
 * turns the difference between two versions into DocumentActions, and ProcessDocumentAction
 * applies a single action to an instance. Every property setter raises change notifications only
 * when the value actually changes, and the nested element gets its __Parent set to the owning
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ListType = System.Collections.Generic.List<object>;
using ListType2 = System.Collections.Generic.List<object>;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Util;
namespace Dasta4
{
  namespace urn_cz__mzcr_ns_dasta_ds4_ds_ip
  {
    /// <summary>
    /// Of the five attributes only rf_klic is required. The rest, and urffAny, may be null. The key
    /// attributes can be resolved against code lists from DataProvider.CiselnikDs through the
    /// RefResolver and ValueSet properties.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Machine generated code")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors", Justification = "In-out mapping")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated code")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Machine generated code")]
    [global::System.Runtime.Serialization.DataContract(Name = "urffType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*urff - obsah bloku urgentní informace - rizikové faktory - formalizovaně", Description="Urgentní informace o pacientovi - jeho rizikové faktory sdělované formalizovaně.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class urffType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<urffType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
      /// <summary>
      /// The parameterless constructor always runs InitDefaults. Clone and Deserialize both create
      /// instances through it.
      /// </summary>
      public urffType()
      {
        this.InitDefaults();
      }
      /// <summary>
      /// Passing false gives a blank instance with every field null. GetActions relies on this to
      /// build a baseline that is compared against a new object.
      /// </summary>
      public urffType(bool initDefaults)
      {
        if (initDefaults)
          this.InitDefaults();
      }
      /// <summary>
      /// Empty here, but virtual so a derived type can preset values. It runs from the base
      /// constructor, so an override executes before the derived constructor body.
      /// </summary>
      public virtual void InitDefaults()
      {
      }
      #region INotifyPropertyChanged Members
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Any exception thrown by a subscriber is caught and traced so it cannot abort the setter
      /// that raised it. The NotifyListener call after the try block therefore runs even when a
      /// handler fails.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
      {
        try
        {
          if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
          Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
      #endregion
      #region Serialize
      /// <summary>
      /// Writes only attributes and child content, so the caller must already have an open start
      /// element on xw. The attributes come first because XML attributes must precede any child
      /// node of the element.
      /// </summary>
      public virtual void Serialize(System.Xml.XmlWriter xw)
      {
        xw.WriteAttribute(rf_klic, "rf_klic", "");
        xw.WriteAttribute(rf_text, "rf_text", "");
        xw.WriteAttribute(szrf_klic, "szrf_klic", "");
        xw.WriteAttribute(szrf_text, "szrf_text", "");
        xw.WriteAttribute(info_text, "info_text", "");
        xw.WriteSerializableElement(urffAny, "urffAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
      }
      /// <summary>
      /// Wraps Serialize in a urffType element in the ds_ip namespace. Use it when the caller has
      /// not written the enclosing element itself.
      /// </summary>
      public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
      {
        xw.WriteStartElement("urffType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      /// <summary>
      /// Expects the reader on the start tag of the element, and leaves it on the node just after
      /// that element's end. Problems such as unknown attributes, unparsable values or unexpected
      /// children are passed to xr.AddException together with a schema line number, and parsing
      /// continues with what could be read.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Machine generated code")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Machine generated code")]
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Machine generated code")]
      public static urffType Deserialize(XmlReaderEx xr)
      {
        #region Unexpected attribute check
        if (xr.MoveToFirstAttribute())
        {
          // Each entry is namespace + ":" + local name. Unqualified attributes have an empty
          // namespace, so rf_klic is matched as ":rf_klic".
          var attrs = new global::System.Collections.Generic.HashSet<string>() { ":rf_klic", ":rf_text", ":szrf_klic", ":szrf_text", ":info_text" };
          do
          {
            // Namespace declarations and xsi attributes (for example xsi:type) are always
            // accepted. Any other name missing from the set is reported but not read.
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI+":"+xr.LocalName))
              xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=611 });
          }
          while (xr.MoveToNextAttribute());
        }
        #endregion
        urffType o;
        o = new urffType();
        // An attribute that is missing leaves its property null. Each read goes through xr.Try, so
        // a failure is tied to that attribute's schema line.
        if (xr.MoveToAttribute("rf_klic", ""))
          xr.Try(() => o.rf_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 615);
        if (xr.MoveToAttribute("rf_text", ""))
          xr.Try(() => o.rf_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 616);
        if (xr.MoveToAttribute("szrf_klic", ""))
          xr.Try(() => o.szrf_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 617);
        if (xr.MoveToAttribute("szrf_text", ""))
          xr.Try(() => o.szrf_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 618);
        if (xr.MoveToAttribute("info_text", ""))
          xr.Try(() => o.info_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 619);
        // Returns from the attribute nodes to the element itself so that IsEmptyElement and Depth
        // below describe the element.
        xr.MoveToElement();
        // A self-closing element has no children and no end tag, so only the parsing-start
        // notification is needed before the final Read.
        if (!xr.IsEmptyElement)
        {
          // The element's depth marks where skipping stops. Reading until the depth is back to
          // this value lands on the element's own end tag.
          var pardepth = xr.Depth;
          xr.ObjectParsingStart(o);
          // Moves from the start tag to the first child node.
          xr.Read();
          // At most one urffAny is consumed, and only if its local name and namespace both match
          // and it is an element node.
          if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "urffAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
            o.urffAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
          // Anything left before the end tag is reported once and then skipped. Example: for
          // <urffType><x/><y/></urffType> the reader stops at x, which is at depth pardepth+1, and
          // the loop reads past x and y until it reaches the end tag at pardepth.
          if (xr.NodeType != XmlNodeType.EndElement)
          {
            xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=611 });
            while (xr.Read() && xr.Depth != pardepth)
            {
            }
          }
        }
        else
          xr.ObjectParsingStart(o);
        // Steps past the end tag, or past the self-closing element, so the caller continues with
        // the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1515:ConsiderMakingPublicTypesInternal", Justification = "Machine generated code")]
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
      }
      #endregion
      #region IValidatable metody
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived)
          ctx.OnBeforeValidate(this, path, anonymous);
        ValidateUrffAny(ctx, path);
        ValidateRf_klic(ctx, path);
        ValidateRf_text(ctx, path);
        ValidateSzrf_klic(ctx, path);
        ValidateSzrf_text(ctx, path);
        ValidateInfo_text(ctx, path);
        if (!calledFromDerived)
          ctx.Validate(this, path, anonymous);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateUrffAny(ValidationContext ctx, string path = null) {
        if (urffAny != null)
          urffAny.Validate(ctx, (path==null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}urffAny", anonymous: false, calledFromDerived: false, index: 0);
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateRf_klic(ValidationContext ctx, string path = null) {
        if (rf_klic != null) {
        }
        else ctx.AddViolation(new SchemaViolation(path+"[@rf_klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=615 });
        if (rf_klic != null) {
          if (rf_klic.Length < 1)
            ctx.AddViolation(new SchemaViolation(path+"[@rf_klic]", "MinLength", "1", rf_klic.Length, rf_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=615 });
          if (rf_klic.Length > 10)
            ctx.AddViolation(new SchemaViolation(path+"[@rf_klic]", "MaxLength", "10", rf_klic.Length, rf_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=615 });
        }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateRf_text(ValidationContext ctx, string path = null) {
        if (rf_text != null) {
          if (rf_text.Length < 1)
            ctx.AddViolation(new SchemaViolation(path+"[@rf_text]", "MinLength", "1", rf_text.Length, rf_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=616 });
          if (rf_text.Length > 50)
            ctx.AddViolation(new SchemaViolation(path+"[@rf_text]", "MaxLength", "50", rf_text.Length, rf_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=616 });
        }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateSzrf_klic(ValidationContext ctx, string path = null) {
        if (szrf_klic != null) {
          if (szrf_klic.Length < 1)
            ctx.AddViolation(new SchemaViolation(path+"[@szrf_klic]", "MinLength", "1", szrf_klic.Length, szrf_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=617 });
          if (szrf_klic.Length > 10)
            ctx.AddViolation(new SchemaViolation(path+"[@szrf_klic]", "MaxLength", "10", szrf_klic.Length, szrf_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=617 });
        }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateSzrf_text(ValidationContext ctx, string path = null) {
        if (szrf_text != null) {
          if (szrf_text.Length < 1)
            ctx.AddViolation(new SchemaViolation(path+"[@szrf_text]", "MinLength", "1", szrf_text.Length, szrf_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=618 });
          if (szrf_text.Length > 30)
            ctx.AddViolation(new SchemaViolation(path+"[@szrf_text]", "MaxLength", "30", szrf_text.Length, szrf_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=618 });
        }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Machine generated code")]
      public void ValidateInfo_text(ValidationContext ctx, string path = null) {
        if (info_text != null) {
          if (info_text.Length < 1)
            ctx.AddViolation(new SchemaViolation(path+"[@info_text]", "MinLength", "1", info_text.Length, info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=619 });
          if (info_text.Length > 255)
            ctx.AddViolation(new SchemaViolation(path+"[@info_text]", "MaxLength", "255", info_text.Length, info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=619 });
        }
      }
      #endregion
      #region IVersioned metody
      /// <summary>
      /// A plain holder for the Block property. Setting it raises no change notification.
      /// </summary>
      private obvaRel.Xsd.https___ezprava_net_xsd.BlockType mBlock;
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
     public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
        get
        {
          return mBlock;
        }
        set
        {
          mBlock = value;
        }
      }
      /// <summary>
      /// Created on first read, so the getter never returns null. There is no setter, so callers
      /// change the returned object in place.
      /// </summary>
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      [NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
      {
        get
        {
          return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        }
      }
      /// <summary>
      /// Same lazy creation as AccessControl, kept as a separate instance.
      /// </summary>
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      [NotMapped]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
      {
        get
        {
          return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
        }
      }
      /// <summary>
      /// Dispatches on action.Path, comparing characters so that no substring is allocated. A null
      /// path becomes "" and matches nothing, and any unknown path is ignored without error.
      /// </summary>
      public void ProcessDocumentAction(DocumentActionType action)
      {
        string path = action.Path ?? "";
        if (path.Length == 7 && path[0]=='u' && path[1]=='r' && path[2]=='f' && path[3]=='f' && path[4]=='A' && path[5]=='n' && path[6]=='y') // "urffAny"
        {
          // Only urffAny looks at ActionKind. "update" applies the child blocks to the existing
          // object in place, and any kind other than delete, set or update throws.
          if (action.ActionKind == "delete") urffAny = null;
          else if (action.ActionKind == "set") urffAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
          else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, urffAny);
          else throw new Exception("Invalid action kind: " + action.ActionKind);
        }
        else if (path.Length >= 3 && path[0]=='r' && path[1]=='f' && path[2]=='_')
        {
          // The attribute branches ignore ActionKind and always assign the string carried in
          // action.Value.
          if (path.Length == 7 && path[3]=='k' && path[4]=='l' && path[5]=='i' && path[6]=='c') //"rf_klic"
          {
            rf_klic = action.Value._choice_0.StringValue;
          }
          else if (path.Length == 7 && path[3]=='t' && path[4]=='e' && path[5]=='x' && path[6]=='t') //"rf_text"
          {
            rf_text = action.Value._choice_0.StringValue;
          }
        }
        else if (path.Length >= 5 && path[0]=='s' && path[1]=='z' && path[2]=='r' && path[3]=='f' && path[4]=='_')
        {
          if (path.Length == 9 && path[5]=='k' && path[6]=='l' && path[7]=='i' && path[8]=='c') //"szrf_klic"
          {
            szrf_klic = action.Value._choice_0.StringValue;
          }
          else if (path.Length == 9 && path[5]=='t' && path[6]=='e' && path[7]=='x' && path[8]=='t') //"szrf_text"
          {
            szrf_text = action.Value._choice_0.StringValue;
          }
        }
        else if (path.Length == 9 && path[0]=='i' && path[1]=='n' && path[2]=='f' && path[3]=='o' && path[4]=='_' && path[5]=='t' && path[6]=='e' && path[7]=='x' && path[8]=='t') //"info_text"
        {
          info_text = action.Value._choice_0.StringValue;
        }
      }

      /// <summary>
      /// Untyped entry point. A non-null argument that is not a urffType causes an
      /// InvalidCastException, while null passes through to the typed overload.
      /// </summary>
      public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
      {
        return GetActions(ctx, (urffType)newVersion);
      }
      /// <summary>
      /// Compares this old version with newVersion and lists the changes. When newVersion is null,
      /// AddCreateAction records this object, and then a blank instance is diffed against it, so
      /// each non-null field becomes an update from null. Example: with only rf_klic = "A1" set,
      /// the result is the create action plus an rf_klic update from null to "A1".
      /// </summary>
      public List<DocumentAction> GetActions(ActionsContext ctx, urffType newVersion)
      {
        var actions = new List<DocumentAction>();
        if (newVersion == null)
        {
          UtilIVersioned.AddCreateAction(actions, this);
          actions.AddRange(new urffType(false).GetActions(ctx, this));
          return actions;
        }
        // The nested element is handed to AddObjectUpdate only if at least one side has it, so two
        // null values add nothing.
        if (this.urffAny != null || newVersion.urffAny != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "urffAny", this.urffAny, newVersion.urffAny);
        
        // The string != operator compares by value, so an equal copy of a string is not reported
        // as a change.
        if (rf_klic != newVersion.rf_klic) UtilIVersioned.AddUpdate(actions, "rf_klic", rf_klic, newVersion.rf_klic);
        if (rf_text != newVersion.rf_text) UtilIVersioned.AddUpdate(actions, "rf_text", rf_text, newVersion.rf_text);
        if (szrf_klic != newVersion.szrf_klic) UtilIVersioned.AddUpdate(actions, "szrf_klic", szrf_klic, newVersion.szrf_klic);
        if (szrf_text != newVersion.szrf_text) UtilIVersioned.AddUpdate(actions, "szrf_text", szrf_text, newVersion.szrf_text);
        if (info_text != newVersion.info_text) UtilIVersioned.AddUpdate(actions, "info_text", info_text, newVersion.info_text);
        
        return actions;
      }
      #endregion
      #region Elementy
      [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:urffAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
      [System.Xml.Serialization.XmlElement(ElementName = "urffAny")]
      [global::System.Runtime.Serialization.DataMember(Name="urffAny")]
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType urffAny {
        // Assigning a new value sets its __Parent to this instance, so the child can reach its
        // owner. Assigning the same value again does nothing.
        get 
        {
          return _urffAny;
        }
        set
        {
          if (value != _urffAny)
          {
            _urffAny = value;
            if (value != null) value.__Parent = this;
            NotifyPropertyChanged("urffAny");
          }
        }
      }
      protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _urffAny;
      #endregion
      #region Atributy
      /// <summary>
      /// The only attribute marked Required. Its MaxLength of 10 matches the check in
      /// ValidateRf_klic.
      /// </summary>
      [FieldAttribute(Label="rizikový faktor - klíč", MinLength=1, MaxLength=10, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#rf_klic_pozn\">rf_klic - poznámky</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
      [System.Xml.Serialization.XmlAttribute(AttributeName="rf_klic")]
      [System.ComponentModel.DataAnnotations.MaxLength(10)]
      [global::System.Runtime.Serialization.DataMember(Name="rf_klic")]
      public string rf_klic {
        get 
        {
          return _rf_klic;
        }
        set
        {
          // Also announces rf_klic_RefResolver, because that property is computed from this key
          // and bound views must re-read it.
          if (value != _rf_klic)
          {
            _rf_klic = value;
            NotifyPropertyChanged("rf_klic");
            NotifyPropertyChanged("rf_klic_RefResolver");
          }
        }
      }
      protected string _rf_klic;
        [FieldAttribute(Label="rizikový faktor - text", MinLength=1, MaxLength=50, Description="pokyny: název z číselníku odpovídající sdělovanému rf_klic", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="rf_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMember(Name="rf_text")]
        public string rf_text {
          get 
          {
            return _rf_text;
          }
          set
          {
            if (value != _rf_text)
            {
              _rf_text = value;
              NotifyPropertyChanged("rf_text");
            }
          }
        }
        protected string _rf_text;
        [FieldAttribute(Label="stupeň závažnosti faktoru - klíč", MinLength=1, MaxLength=10, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="szrf_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [global::System.Runtime.Serialization.DataMember(Name="szrf_klic")]
        public string szrf_klic {
          get 
          {
            return _szrf_klic;
          }
          set
          {
            if (value != _szrf_klic)
            {
              _szrf_klic = value;
              NotifyPropertyChanged("szrf_klic");
              NotifyPropertyChanged("szrf_klic_RefResolver");
            }
          }
        }
        protected string _szrf_klic;
        [FieldAttribute(Label="stupeň závažnosti faktoru - text", MinLength=1, MaxLength=30, Description="pokyny: název z číselníku odpovídající sdělovanému szrf_klic", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="szrf_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [global::System.Runtime.Serialization.DataMember(Name="szrf_text")]
        public string szrf_text {
          get 
          {
            return _szrf_text;
          }
          set
          {
            if (value != _szrf_text)
            {
              _szrf_text = value;
              NotifyPropertyChanged("szrf_text");
            }
          }
        }
        protected string _szrf_text;
        [FieldAttribute(Label="doplňující informace a poznámky", MinLength=1, MaxLength=255, Description="pokyny: volným textem poznámky: informace je nepřeložitelná do Patient Summary", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:info_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="info_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [global::System.Runtime.Serialization.DataMember(Name="info_text")]
        public string info_text {
          get 
          {
            return _info_text;
          }
          set
          {
            if (value != _info_text)
            {
              _info_text = value;
              NotifyPropertyChanged("info_text");
            }
          }
        }
        protected string _info_text;
      #endregion
      #region Reference resolvery
      /// <summary>
      /// Recomputed on every read, with nothing cached. A null rf_klic gives null. Otherwise
      /// GetValue searches the code-list rows, comparing rf_klic with each row's klic after
      /// TrimOrNull.
      /// </summary>
      [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_klic_RefResolver")]
      [System.Xml.Serialization.XmlElement(ElementName = "rf_klic_RefResolver")]
      [global::System.Runtime.Serialization.DataMember(Name="rf_klic_RefResolver")]
      [NotMapped, XmlIgnore]
      public erizfaktVetaType rf_klic_RefResolver
      {
        get
        {
          if (this.rf_klic == null) return null;
          return DataProvider.CiselnikDs.ERIZFAKT.VETA.GetValue<erizfaktVetaType, string>
                 (this.rf_klic, x => x.klic.TrimOrNull());
        }
      }


      #endregion
      #region Value sety
      /// <summary>
      /// Returns the list from DataProvider.CiselnikDs as is, with no filtering. rf_text_ValueSet
      /// returns the same list.
      /// </summary>
      [FieldAttribute(MaxOccurs= int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_klic_ValueSet")]
      [System.Xml.Serialization.XmlElement(ElementName = "rf_klic_ValueSet")]
      [global::System.Runtime.Serialization.DataMember(Name="rf_klic_ValueSet")]
      [NotMapped, XmlIgnore]
      public BindingList<erizfaktVetaType> rf_klic_ValueSet
      {
        get
        {
          return DataProvider.CiselnikDs.ERIZFAKT.VETA;
        }
      }
      [FieldAttribute(MaxOccurs= int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_text_ValueSet")]
      [System.Xml.Serialization.XmlElement(ElementName = "rf_text_ValueSet")]
      [global::System.Runtime.Serialization.DataMember(Name="rf_text_ValueSet")]
      [NotMapped, XmlIgnore]
      public BindingList<erizfaktVetaType> rf_text_ValueSet
      {
        get
        {
          return DataProvider.CiselnikDs.ERIZFAKT.VETA;
        }
      }
      /// <summary>
      /// The szrf_* value sets use the EZAVAZ list, and the rf_* value sets use ERIZFAKT.
      /// </summary>
      [FieldAttribute(MaxOccurs= int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_klic_ValueSet")]
      [System.Xml.Serialization.XmlElement(ElementName = "szrf_klic_ValueSet")]
      [global::System.Runtime.Serialization.DataMember(Name="szrf_klic_ValueSet")]
      [NotMapped, XmlIgnore]
      public BindingList<ezavazVetaType> szrf_klic_ValueSet
      {
        get
        {
          return DataProvider.CiselnikDs.EZAVAZ.VETA;
        }
      }
      [FieldAttribute(MaxOccurs= int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_text_ValueSet")]
      [System.Xml.Serialization.XmlElement(ElementName = "szrf_text_ValueSet")]
      [global::System.Runtime.Serialization.DataMember(Name="szrf_text_ValueSet")]
      [NotMapped, XmlIgnore]
      public BindingList<ezavazVetaType> szrf_text_ValueSet
      {
        get
        {
          return DataProvider.CiselnikDs.EZAVAZ.VETA;
        }
      }


      #endregion
      #region Reference resolvery
      /// <summary>
      /// Same lookup pattern as rf_klic_RefResolver, but against the EZAVAZ rows and keyed by
      /// szrf_klic.
      /// </summary>
      [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:szrf_klic_RefResolver")]
      [System.Xml.Serialization.XmlElement(ElementName = "szrf_klic_RefResolver")]
      [global::System.Runtime.Serialization.DataMember(Name="szrf_klic_RefResolver")]
      [NotMapped, XmlIgnore]
      public ezavazVetaType szrf_klic_RefResolver
      {
        get
        {
          if (this.szrf_klic == null) return null;
          return DataProvider.CiselnikDs.EZAVAZ.VETA.GetValue<ezavazVetaType, string>
                 (this.szrf_klic, x => x.klic.TrimOrNull());
        }
      }


      #endregion
      #region __Parent
      /// <summary>
      /// The urffAny setter fills this in on its child. For a urffType instance it stays null
      /// unless its container assigns it.
      /// </summary>
      [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:__Parent")]
      [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
      [NotMapped, XmlIgnore]
      [global::System.Runtime.Serialization.DataMember(Name="__Parent")]
      public object __Parent {
        get;
        set;
      }
      #endregion
      /// <summary>
      /// ctx.DestInstances records the destinations already filled in this mapping. When Add
      /// reports dest as present, it is returned without being copied again, which stops repeat
      /// work on shared or cyclic graphs.
      /// </summary>
      public urffType CopyTo(urffType dest, MappingContext ctx)
      {
        if (!ctx.DestInstances.Add(dest)) return dest;
        this.CopyToAtomic(dest);
        // ctx.GetInstance supplies the destination for the nested element. Assigning it through
        // the property also sets its __Parent to dest.
        if (urffAny != null) dest.urffAny = urffAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(urffAny), ctx); else dest.urffAny = null;
        ctx.AfterCopy(this, dest);
        return dest;
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Machine generated code")]
      public object Clone() {
        return CopyTo(new urffType(), new MappingContext());
      }
      /// <summary>
      /// Copies only the five strings, through the setters, so dest raises change notifications.
      /// urffAny is not touched here.
      /// </summary>
      public urffType CopyToAtomic(urffType dest)
      {
        dest.rf_klic = rf_klic;
        dest.rf_text = rf_text;
        dest.szrf_klic = szrf_klic;
        dest.szrf_text = szrf_text;
        dest.info_text = info_text;
        return dest;
      }
      #region ToStrings
      /// <summary>
      /// Joins the non-empty values with ", ". Example: rf_klic "X", info_text "note" and the rest
      /// null give "X, note". A null urffAny contributes "" through string concatenation.
      /// </summary>
      public override string ToString()
      {
        var flds = new [] { urffAny + "", rf_klic??"", rf_text??"", szrf_klic??"", szrf_text??"", info_text??""};
        return flds.Where(o => o != "").Join(", ");
      }

      /// <summary>
      /// Builds a display tree with one child node per field. The ctx map records objects already
      /// visited, so when this object is met again its earlier node's children are reused instead
      /// of recursing.
      /// </summary>
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node() { Name = "urffType" };
        Node fNode;
        if (ctx.TryGetNode(this, out fNode)){
          _n.AddChildrenFromTypeNode(fNode);
          return _n;
        }
        // Registered before the children are added so that any recursive visit back to this object
        // finds the entry.
        ctx.AddNode(this, _n);
        // rf_klic is always added, even when null (as Value ""), because its MinOccurs is 1. The
        // other attributes are added only when non-null.
        _n.Add (new Node() { Name = "rf_klic", Label = "rizikový faktor - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01\">01</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#rf_klic_pozn\">rf_klic - poznámky</a>", Value = (rf_klic??""), ValueObj = rf_klic, MinOccurs = 1, MaxOccurs = 1 });
        if (rf_text != null)
          _n.Add (new Node() { Name = "rf_text", Label = "rizikový faktor - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému rf_klic", Value = (rf_text??""), ValueObj = rf_text, MinOccurs = 0, MaxOccurs = 1 });
        if (szrf_klic != null)
          _n.Add (new Node() { Name = "szrf_klic", Label = "stupeň závažnosti faktoru - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01\">01</a>", Value = (szrf_klic??""), ValueObj = szrf_klic, MinOccurs = 0, MaxOccurs = 1 });
        if (szrf_text != null)
          _n.Add (new Node() { Name = "szrf_text", Label = "stupeň závažnosti faktoru - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému szrf_klic", Value = (szrf_text??""), ValueObj = szrf_text, MinOccurs = 0, MaxOccurs = 1 });
        if (info_text != null)
          _n.Add (new Node() { Name = "info_text", Label = "doplňující informace a poznámky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGB.htm", Description = "pokyny: volným textem poznámky: informace je nepřeložitelná do Patient Summary", Value = (info_text??""), ValueObj = info_text, MinOccurs = 0, MaxOccurs = 1 });
        // The nested element and the resolvers are cast to ITree, so they must implement that
        // interface. Each resolver getter is evaluated again on every access, which repeats the
        // code-list lookup.
        if (urffAny != null) _n.Add(((ITree)urffAny).ToNode(new Node() { Name = "urffAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>" , ValueObj = urffAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (rf_klic_RefResolver != null)
          _n.Add(((ITree)rf_klic_RefResolver).ToNode(new Node() { Name = "rf_klic_RefResolver", Label="rf_klic_RefResolver", ValueObj = rf_klic_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
        if (szrf_klic_RefResolver != null)
          _n.Add(((ITree)szrf_klic_RefResolver).ToNode(new Node() { Name = "szrf_klic_RefResolver", Label="szrf_klic_RefResolver", ValueObj = szrf_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        // The finished node points back to this instance through ValueObj.
        _n.ValueObj = this;
        return _n;
      }
      #endregion
    } // urffType
  } // urn_cz__mzcr_ns_dasta_ds4_ds_ip
} // urffType.cs
