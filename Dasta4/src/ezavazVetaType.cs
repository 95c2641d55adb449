/*
 * Holds one record of eleven optional or required attributes and carries it between XML,
 * validation, change actions and a display tree. Serialize writes the values as attributes of an
 * element with no child content, and Deserialize reads them back. Deserialize reports unknown
 * attributes and any child content through xr.AddException, and wraps each attribute parse in
 * xr.Try with a schema position. Validate adds length violations to a context. GetActions turns
 * the differences between two instances into path-named updates, and ProcessDocumentAction applies
 * a single update by that same path name. Every property setter notifies listeners only when the
 * value actually changes, so deserializing, copying and applying actions all go through that one
 * notification route.
 */
namespace Dasta4
{
  using System.Linq;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.Runtime.Serialization;
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;

  [Field(XsdFile = ezavazVetaType.XsdFile, NodeUri = "ezavazVetaType")]
  [DataContract(Namespace = "", Name="ezavazVetaType")]
  public class ezavazVetaType : INativeSerializable, IValidatable, IVersioned<ezavazVetaType>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Attached as XsdPath to every exception and schema violation this class creates, and
    /// referenced by the Field attributes on the class and properties.
    /// </summary>
    internal const string XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";

    /// <summary>
    /// Created on first read by the AccessControl and AccessControlPrev getters; serialization,
    /// copying, diffing and ToNode never read or write these.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl, _AccessControlPrev;

    /// <summary>
    /// Backing fields for the properties below; assigning them directly skips the changed-value
    /// check and the notification that the setters perform.
    /// </summary>
    protected string _klic;
    protected string _nazev;
    protected string _e_ccode;
    protected string _e_desc;
    protected string _e_csid;
    protected string _e_csver;
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
    protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
    protected string _poradi;
    protected System.Numerics.BigInteger? _ne_epscis;
    protected System.Numerics.BigInteger? _ne_dasta;



    #region INotifyPropertyChanged Members
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions thrown by PropertyChanged subscribers are caught and written to Trace, so a
    /// failing handler does not abort the setter. TreeExtensions.NotifyListener is called outside
    /// the try, so it still runs after a handler fails, and its own exceptions propagate.
    /// CallerMemberName supplies the property name when this is called from a setter.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
        try {
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		} catch (Exception e){
			Trace.WriteLine(e.ToString());
		}
		TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Runs the virtual InitDefaults, which sets nothing in this class.
    /// </summary>
    public ezavazVetaType() 
    {
      InitDefaults();
    }
    /// <summary>
    /// Passing false leaves every field null; GetActions uses this to build a blank baseline to
    /// compare against.
    /// </summary>
    public ezavazVetaType(bool initDefaults) 
    {
      if (initDefaults) 
        InitDefaults();
    }
    
    public virtual void InitDefaults() 
    {
    }

    #endregion

 
    #region Serialization

    /// <summary>
    /// Writes attributes only, so the caller must already have an element open, as
    /// SerializeAsElement does. Dates and big integers are converted to text by
    /// XmlConvertAtomic.ToString first, and every attribute is written with an empty namespace.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) 
    {
      XmlUtil.WriteAttribute(xw, klic, "klic", "");
      XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
      XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");
      XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");
      XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");
      XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
      XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");
      XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
    }

    /// <summary>
    /// Opens an element named ezavazVetaType in the empty namespace, writes the attributes into it
    /// and closes it with no content.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) 
    {
      xw.WriteStartElement("ezavazVetaType", "");
      Serialize(xw);
      xw.WriteEndElement();
    }


    /// <summary>
    /// Expects the reader to be on the element's start tag. It first scans all attributes for
    /// unknown names, then reads each known attribute into a new instance, and finally consumes the
    /// element's body. It returns with the reader moved past the element.
    /// </summary>
    public static ezavazVetaType Deserialize(XmlReaderEx xr) 
    {
      if (xr.MoveToFirstAttribute()) 
      {
        // Keys have the form namespace + ":" + local name. An unqualified attribute has namespace
        // "", so klic becomes ":klic". If an attribute named klic carries some other namespace
        // URI, the key becomes that URI followed by ":klic", which is not in the set and is
        // therefore reported.
        HashSet<string> expectedAttrs = new HashSet<string>() {{ ":klic" }, { ":nazev" }, { ":e_ccode" }, { ":e_desc" }, { ":e_csid" }, { ":e_csver" }, { ":plati_od" }, { ":plati_do" }, { ":poradi" }, { ":ne_epscis" }, { ":ne_dasta" }};
        do 
        {
          // Namespace declarations and XML Schema instance attributes are skipped, so declaring
          // prefixes or using xsi attributes on the element produces no error.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = XsdFile, XsdLineNr = 1152 });
        } while(xr.MoveToNextAttribute());
      }

      // Created with the default constructor, so InitDefaults runs before any attribute is
      // assigned; the assignments then go through the setters and raise notifications.
      ezavazVetaType o = new ezavazVetaType();

      // Each attribute is looked up by name in the empty namespace and read inside xr.Try with its
      // schema position, so a bad date or integer is reported against the exact attribute it came
      // from.
      if (xr.MoveToAttribute("klic", "")) 
        xr.Try(() => o.klic = xr.ReadContentAsString(), XsdFile, 1153);
      if (xr.MoveToAttribute("nazev", "")) 
        xr.Try(() => o.nazev = xr.ReadContentAsString(), XsdFile, 1154);
      if (xr.MoveToAttribute("e_ccode", "")) 
        xr.Try(() => o.e_ccode = xr.ReadContentAsString(), XsdFile, 1155);
      if (xr.MoveToAttribute("e_desc", "")) 
        xr.Try(() => o.e_desc = xr.ReadContentAsString(), XsdFile, 1156);
      if (xr.MoveToAttribute("e_csid", "")) 
        xr.Try(() => o.e_csid = xr.ReadContentAsString(), XsdFile, 1157);
      if (xr.MoveToAttribute("e_csver", "")) 
        xr.Try(() => o.e_csver = xr.ReadContentAsString(), XsdFile, 1158);
      if (xr.MoveToAttribute("plati_od", "")) 
        xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), XsdFile, 1159);
      if (xr.MoveToAttribute("plati_do", "")) 
        xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), XsdFile, 1160);
      if (xr.MoveToAttribute("poradi", "")) 
        xr.Try(() => o.poradi = xr.ReadContentAsString(), XsdFile, 1161);
      if (xr.MoveToAttribute("ne_epscis", "")) 
        xr.Try(() => o.ne_epscis = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdFile, 1162);
      if (xr.MoveToAttribute("ne_dasta", "")) 
        xr.Try(() => o.ne_dasta = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdFile, 1163);
      // Moves back from the attribute to the element node, so that the IsEmptyElement and Depth
      // checks below refer to the element itself.
      xr.MoveToElement();

      // The type allows no child content. For a non-empty element, the next node must be the end
      // tag; anything else is reported once and then skipped.
      if (!xr.IsEmptyElement) 
      {
        // Depth of the start tag. The skip loop keeps reading until it returns to this depth.
        // Example: with the element at depth 2 and a child at depth 3, reading stops on the
        // element's end tag at depth 2.
        int depth = xr.Depth;

        xr.ObjectParsingStart(o);

        xr.Read();
        if (xr.NodeType != XmlNodeType.EndElement) 
        {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = XsdFile, XsdLineNr = 1152 });
          while (xr.Read() && !(xr.Depth == depth)) ;
        }
      }
      else 
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past a self-closing element, so the caller continues at the
      // next node. ObjectParsingEnd then runs with the reader already in that position.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }


    /// <summary>
    /// Vrací true pokud je aktuální pozice xr pozicionována na elementu umožňujícím deserializovat tento objekt.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) 
    {
      // Also requires NodeType to be Element, so an end tag with the same name and namespace
      // returns false.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    #endregion Serialization

    
    #region Validation

    /// <summary>
    /// When calledFromDerived is true, both the OnBeforeValidate and the ctx.Validate hooks are
    /// skipped and only the per-attribute checks run. The path prefixes each violation's location.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
    {
      if (!calledFromDerived) 
        ctx.OnBeforeValidate(this, path, anonymous); 

      ValidateKlic(ctx, path);
      ValidateNazev(ctx, path);
      ValidateE_ccode(ctx, path);
      ValidateE_desc(ctx, path);
      ValidateE_csid(ctx, path);
      ValidateE_csver(ctx, path);
      ValidatePlati_od(ctx, path);
      ValidatePlati_do(ctx, path);
      ValidatePoradi(ctx, path);
      ValidateNe_epscis(ctx, path);
      ValidateNe_dasta(ctx, path);

      if (!calledFromDerived) 
        ctx.Validate(this, path, anonymous); 
    }


    public void ValidateKlic(ValidationContext ctx, string path = null) 
    {
      if (klic != null) 
      {
        if (klic.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = XsdFile, XsdLineNr = 1153 }); 
        if (klic.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) {XsdPath = XsdFile, XsdLineNr = 1153 }); 
      }
      else
        ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = XsdFile, XsdLineNr = 1153 });
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 250.
    /// </summary>
    public void ValidateNazev(ValidationContext ctx, string path = null) 
    {
      if (nazev != null) 
      {
        if (nazev.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath = XsdFile, XsdLineNr = 1154 }); 
        if (nazev.Length > 250)
          ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) {XsdPath = XsdFile, XsdLineNr = 1154 }); 
      }
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 32.
    /// </summary>
    public void ValidateE_ccode(ValidationContext ctx, string path = null) 
    {
      if (e_ccode != null) 
      {
        if (e_ccode.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) {XsdPath = XsdFile, XsdLineNr = 1155 }); 
        if (e_ccode.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) {XsdPath = XsdFile, XsdLineNr = 1155 }); 
      }
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 250.
    /// </summary>
    public void ValidateE_desc(ValidationContext ctx, string path = null) 
    {
      if (e_desc != null) 
      {
        if (e_desc.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) {XsdPath = XsdFile, XsdLineNr = 1156 }); 
        if (e_desc.Length > 250)
          ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) {XsdPath = XsdFile, XsdLineNr = 1156 }); 
      }
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 80.
    /// </summary>
    public void ValidateE_csid(ValidationContext ctx, string path = null) 
    {
      if (e_csid != null) 
      {
        if (e_csid.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) {XsdPath = XsdFile, XsdLineNr = 1157 }); 
        if (e_csid.Length > 80)
          ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) {XsdPath = XsdFile, XsdLineNr = 1157 }); 
      }
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 32.
    /// </summary>
    public void ValidateE_csver(ValidationContext ctx, string path = null) 
    {
      if (e_csver != null) 
      {
        if (e_csver.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) {XsdPath = XsdFile, XsdLineNr = 1158 }); 
        if (e_csver.Length > 32)
          ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) {XsdPath = XsdFile, XsdLineNr = 1158 }); 
      }
    }


    public void ValidatePlati_od(ValidationContext ctx, string path = null) 
    {
      if (plati_od != null) 
      {
      }
    }


    public void ValidatePlati_do(ValidationContext ctx, string path = null) 
    {
      if (plati_do != null) 
      {
      }
    }


    /// <summary>
    /// Null is accepted; otherwise the length must be from 1 to 6. For example, "1234567" adds a
    /// MaxLength violation recording length 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null) 
    {
      if (poradi != null) 
      {
        if (poradi.Length < 1)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = XsdFile, XsdLineNr = 1161 }); 
        if (poradi.Length > 6)
          ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = XsdFile, XsdLineNr = 1161 }); 
      }
    }


    public void ValidateNe_epscis(ValidationContext ctx, string path = null) 
    {
      if (ne_epscis != null) 
      {
      }
    }


    public void ValidateNe_dasta(ValidationContext ctx, string path = null) 
    {
      if (ne_dasta != null) 
      {
      }
    }

    #endregion Validation


    #region Metadata

    /// <summary>
    /// blok
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped] 
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }


    /// <summary>
    /// AccessControl
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }


    /// <summary>
    /// AccessControlPrev
    /// </summary>
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped] 
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        
    #endregion Metadata


    #region IProcessActions

    /// <summary>
    /// Compares action.Path character by character in a prefix tree, and every leaf also checks the
    /// full length, so only an exact attribute name matches. Example "e_csver": 'e','_' leads to
    /// the e_ branch, 'c' to e_c, 's' rules out e_ccode and leads to e_cs, and length 7 with "ver"
    /// selects e_csver. The value is taken from the StringValue, IntegerValue or DateValue of
    /// action.Value._choice_0, whichever matches the property's type, and is assigned through the
    /// setter. An unmatched path changes nothing.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path becomes "", which matches no branch, so the action is ignored.
      string a = action.Path ?? "";
      if (a.Length == 4 && a[0]=='k' && a[1]=='l' && a[2]=='i' && a[3]=='c') { // klic
        klic = action.Value._choice_0.StringValue;
      }
      else if (a.Length >= 1 && a[0]=='n') { // n
        if (a.Length == 5 && a[1]=='a' && a[2]=='z' && a[3]=='e' && a[4]=='v') { // nazev
          nazev = action.Value._choice_0.StringValue;
        }
        else if (a.Length >= 3 && a[1]=='e' && a[2]=='_') { // ne_
          if (a.Length == 9 && a[3]=='e' && a[4]=='p' && a[5]=='s' && a[6]=='c' && a[7]=='i' && a[8]=='s') { // ne_epscis
            ne_epscis = action.Value._choice_0.IntegerValue;
          }
          else if (a.Length == 8 && a[3]=='d' && a[4]=='a' && a[5]=='s' && a[6]=='t' && a[7]=='a') { // ne_dasta
            ne_dasta = action.Value._choice_0.IntegerValue;
          }
        }
      }
      else if (a.Length >= 2 && a[0]=='e' && a[1]=='_') { // e_
        if (a.Length >= 3 && a[2]=='c') { // e_c
          if (a.Length == 7 && a[3]=='c' && a[4]=='o' && a[5]=='d' && a[6]=='e') { // e_ccode
            e_ccode = action.Value._choice_0.StringValue;
          }
          else if (a.Length >= 4 && a[3]=='s') { // e_cs
            if (a.Length == 6 && a[4]=='i' && a[5]=='d') { // e_csid
              e_csid = action.Value._choice_0.StringValue;
            }
            else if (a.Length == 7 && a[4]=='v' && a[5]=='e' && a[6]=='r') { // e_csver
              e_csver = action.Value._choice_0.StringValue;
            }
          }
        }
        else if (a.Length == 6 && a[2]=='d' && a[3]=='e' && a[4]=='s' && a[5]=='c') { // e_desc
          e_desc = action.Value._choice_0.StringValue;
        }
      }
      else if (a.Length >= 1 && a[0]=='p') { // p
        if (a.Length >= 6 && a[1]=='l' && a[2]=='a' && a[3]=='t' && a[4]=='i' && a[5]=='_') { // plati_
          if (a.Length == 8 && a[6]=='o' && a[7]=='d') { // plati_od
            plati_od = action.Value._choice_0.DateValue;
          }
          else if (a.Length == 8 && a[6]=='d' && a[7]=='o') { // plati_do
            plati_do = action.Value._choice_0.DateValue;
          }
        }
        else if (a.Length == 6 && a[1]=='o' && a[2]=='r' && a[3]=='a' && a[4]=='d' && a[5]=='i') { // poradi
          poradi = action.Value._choice_0.StringValue;
        }
      }
    }

    
    /// <summary>
    /// The cast throws InvalidCastException for any other type. A null argument stays null and
    /// takes the creation path in the typed overload.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (ezavazVetaType)newVersion);
    }
    /// <summary>
    /// Treats this instance as the old version. It adds one update for each attribute whose value
    /// differs in newVersion, using the same names that ProcessDocumentAction matches, so the
    /// resulting actions can be replayed on a copy of the old instance.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ezavazVetaType newVersion) {

      var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      ezavazVetaType oldVersion = this;
      // With no new version, the result is a create action for this instance followed by a diff
      // from a blank instance to this one. Every non-null attribute therefore appears as an update
      // from null. Example: if only klic = "A" is set, the result is the create action plus one
      // klic update from null to "A".
      if (newVersion == null) {
        oldVersion = new ezavazVetaType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(actions, this);
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }

      // String != compares text, and the nullable != used below treats two nulls as equal, so
      // unchanged or both-missing attributes produce no update.
      if (oldVersion.klic != newVersion.klic) 
        UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic); 

      if (oldVersion.nazev != newVersion.nazev) 
        UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev); 

      if (oldVersion.e_ccode != newVersion.e_ccode) 
        UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode); 

      if (oldVersion.e_desc != newVersion.e_desc) 
        UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc); 

      if (oldVersion.e_csid != newVersion.e_csid) 
        UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid); 

      if (oldVersion.e_csver != newVersion.e_csver) 
        UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver); 

      if (oldVersion.plati_od != newVersion.plati_od) 
        UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od); 

      if (oldVersion.plati_do != newVersion.plati_do) 
        UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do); 

      if (oldVersion.poradi != newVersion.poradi) 
        UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi); 

      if (oldVersion.ne_epscis != newVersion.ne_epscis) 
        UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis); 

      if (oldVersion.ne_dasta != newVersion.ne_dasta) 
        UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta); 
      return actions;
    }
    #endregion IProcessActions


    #region Properties

    /// <summary>
    /// The setter pattern used throughout compares the new value with the old one and notifies only
    /// on a change, so assigning equal text raises nothing. The MaxLength and Field limits are
    /// metadata; assignment does not check them, and Validate reports them only when it is called.
    /// </summary>
    [MaxLength(32)]
    [Field(Label = "klic", MinLength = 1, MaxLength = 32, Required = true, Optional = false, NodeUri = "ezavazVetaType:klic", XsdFile = XsdFile)]
    [DataMember(Name="klic")]
    [XmlAttribute(AttributeName = "klic")]
    public string klic 
    {
      get { return _klic; }
      set {
        if (value != _klic) {
            _klic = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(250)]
    [Field(Label = "nazev", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "ezavazVetaType:nazev", XsdFile = XsdFile)]
    [DataMember(Name="nazev")]
    [XmlAttribute(AttributeName = "nazev")]
    public string nazev 
    {
      get { return _nazev; }
      set {
        if (value != _nazev) {
            _nazev = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(32)]
    [Field(Label = "e_ccode", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "ezavazVetaType:e_ccode", XsdFile = XsdFile)]
    [DataMember(Name="e_ccode")]
    [XmlAttribute(AttributeName = "e_ccode")]
    public string e_ccode 
    {
      get { return _e_ccode; }
      set {
        if (value != _e_ccode) {
            _e_ccode = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(250)]
    [Field(Label = "e_desc", MinLength = 1, MaxLength = 250, Optional = true, NodeUri = "ezavazVetaType:e_desc", XsdFile = XsdFile)]
    [DataMember(Name="e_desc")]
    [XmlAttribute(AttributeName = "e_desc")]
    public string e_desc 
    {
      get { return _e_desc; }
      set {
        if (value != _e_desc) {
            _e_desc = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(80)]
    [Field(Label = "e_csid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "ezavazVetaType:e_csid", XsdFile = XsdFile)]
    [DataMember(Name="e_csid")]
    [XmlAttribute(AttributeName = "e_csid")]
    public string e_csid 
    {
      get { return _e_csid; }
      set {
        if (value != _e_csid) {
            _e_csid = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(32)]
    [Field(Label = "e_csver", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "ezavazVetaType:e_csver", XsdFile = XsdFile)]
    [DataMember(Name="e_csver")]
    [XmlAttribute(AttributeName = "e_csver")]
    public string e_csver 
    {
      get { return _e_csver; }
      set {
        if (value != _e_csver) {
            _e_csver = value;
            NotifyPropertyChanged();
          }
        }
    }

    /// <summary>
    /// Unlike the string properties, this has no XmlAttribute; its XML form is produced only by
    /// Serialize and Deserialize.
    /// </summary>
    [Field(Label = "plati_od", Optional = true, NodeUri = "ezavazVetaType:plati_od", XsdFile = XsdFile)]
    [DataMember(Name="plati_od")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_od 
    {
      get { return _plati_od; }
      set {
        if (value != _plati_od) {
            _plati_od = value;
            NotifyPropertyChanged();
          }
        }
    }

    [Field(Label = "plati_do", Optional = true, NodeUri = "ezavazVetaType:plati_do", XsdFile = XsdFile)]
    [DataMember(Name="plati_do")]
    public obvaRel.Xsd.AtomicTypes.Date? plati_do 
    {
      get { return _plati_do; }
      set {
        if (value != _plati_do) {
            _plati_do = value;
            NotifyPropertyChanged();
          }
        }
    }

    [MaxLength(6)]
    [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ezavazVetaType:poradi", XsdFile = XsdFile)]
    [DataMember(Name="poradi")]
    [XmlAttribute(AttributeName = "poradi")]
    public string poradi 
    {
      get { return _poradi; }
      set {
        if (value != _poradi) {
            _poradi = value;
            NotifyPropertyChanged();
          }
        }
    }

    /// <summary>
    /// Unbounded integer parsed by TypeParser.ParseBigInteger when deserializing; Validate places
    /// no range on it.
    /// </summary>
    [Field(Label = "ne_epscis", Optional = true, NodeUri = "ezavazVetaType:ne_epscis", XsdFile = XsdFile)]
    [DataMember(Name="ne_epscis")]
    public System.Numerics.BigInteger? ne_epscis 
    {
      get { return _ne_epscis; }
      set {
        if (value != _ne_epscis) {
            _ne_epscis = value;
            NotifyPropertyChanged();
          }
        }
    }

    [Field(Label = "ne_dasta", Optional = true, NodeUri = "ezavazVetaType:ne_dasta", XsdFile = XsdFile)]
    [DataMember(Name="ne_dasta")]
    public System.Numerics.BigInteger? ne_dasta 
    {
      get { return _ne_dasta; }
      set {
        if (value != _ne_dasta) {
            _ne_dasta = value;
            NotifyPropertyChanged();
          }
        }
    }

    /// <summary>
    /// Reference na rodičovský objekt
    /// </summary>
    [Field(Required = true, Optional = false, NodeUri = "ezavazVetaType:__Parent")]
    [DataMember(Name="__Parent")]
    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlElement(ElementName = "__Parent")]
    public object __Parent { get; set; }
 
    #endregion Properties

    
    #region Tree

    /// <summary>
    /// If dest is already registered in ctx.DestInstances, it is returned unchanged. This stops
    /// endless copying when the same destination is reached again through a cycle. Otherwise the
    /// attributes are copied and ctx.AfterCopy runs.
    /// </summary>
    public ezavazVetaType CopyTo(ezavazVetaType dest, MappingContext ctx)
    {
      if (!ctx.DestInstances.Add(dest)) // avoid recursion
        return dest;
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest; 
    }

    /// <summary>
    /// Uses a new instance and a fresh mapping context. The new instance runs InitDefaults before
    /// its values are overwritten. __Parent, Block and the access-control objects are not copied.
    /// </summary>
    public object Clone() 
    {
      return CopyTo(new ezavazVetaType(), new MappingContext()); 
    }


    /// <summary>
    /// Copies the eleven attribute values through the setters, so dest raises a notification for
    /// each value that changes, and no mapping context is consulted.
    /// </summary>
    public ezavazVetaType CopyToAtomic(ezavazVetaType dest)
    {
      dest.klic = klic;
      dest.nazev = nazev;
      dest.e_ccode = e_ccode;
      dest.e_desc = e_desc;
      dest.e_csid = e_csid;
      dest.e_csver = e_csver;
      dest.plati_od = plati_od;
      dest.plati_do = plati_do;
      dest.poradi = poradi;
      dest.ne_epscis = ne_epscis;
      dest.ne_dasta = ne_dasta;
      return dest; 
    }

    /// <summary>
    /// A nullable ToString returns "" when it has no value, so missing dates and integers drop out
    /// together with null and empty strings. Example: klic "A", nazev null, poradi "3" gives "A,
    /// 3".
    /// </summary>
    public override string ToString() 
    {
      var parts = new string[]{ klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", plati_od.ToString() ?? "", plati_do.ToString() ?? "", poradi ?? "", ne_epscis.ToString() ?? "", ne_dasta.ToString() ?? "" };
      return LinqUtil.Join(parts.Where(o => o != ""), ", ");
    }


    /// <summary>
    /// If this instance is already mapped in ctx, the children of its earlier node are copied into
    /// _n instead of being rebuilt. Otherwise klic is always added, as "" when null, with MinOccurs
    /// 1, while the other attributes are added only when non-null.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase(); 
      if (_n == null) _n = new Node{ Name = "ezavazVetaType"}; 
      Node _old;
      if (ctx.TryGetNode(this, out _old)) {
        _n.AddChildrenFromTypeNode(_old);
        return _n;
      }
      // Registered before any children are added, so any later lookup of this instance in the same
      // context finds this node.
      ctx.AddNode(this, _n);
      _n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
      if (nazev != null) _n.Add(new Node { Name = "nazev", Label = "nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });
      if (e_ccode != null) _n.Add(new Node { Name = "e_ccode", Label = "e_ccode", Value = e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1 });
      if (e_desc != null) _n.Add(new Node { Name = "e_desc", Label = "e_desc", Value = e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1 });
      if (e_csid != null) _n.Add(new Node { Name = "e_csid", Label = "e_csid", Value = e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1 });
      if (e_csver != null) _n.Add(new Node { Name = "e_csver", Label = "e_csver", Value = e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1 });
      if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString() ?? "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 }); 
      if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString() ?? "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 }); 
      if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
      if (ne_epscis != null) _n.Add(new Node { Name = "ne_epscis", Label = "ne_epscis", Value = ne_epscis.ToString() ?? "", ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1 }); 
      if (ne_dasta != null) _n.Add(new Node { Name = "ne_dasta", Label = "ne_dasta", Value = ne_dasta.ToString() ?? "", ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1 }); 
      // Links the node back to this instance, so tree consumers can reach the object from the
      // node.
      _n.ValueObj = this;
      return _n;
    }

    #endregion
  }
}
