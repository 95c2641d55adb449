/*
 * Holds one record of twenty optional attributes and five repeatable code-list child lists, and
 * moves it between XML, validation, change actions, copies and a display tree. Deserialize reads
 * the attributes by name, then reads the five child lists in a fixed order and assigns each list
 * through its setter, which sets the items' __Parent to this object and hooks ListChanged.
 * Serialize writes the same attributes and lists back in that order. Validate collects
 * enumeration, length and digit-count violations into a context. GetActions compares an old object
 * (this) with a new one and produces actions named by member, and ProcessDocumentAction applies
 * such actions by the same names, matching list items on kod + "". Data property setters raise
 * PropertyChanged only when the value really changes, and every notification also reaches
 * NotifyListener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
  using System.Linq;
  using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
  using System;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using obvaRel.Util;
  using obvaRel.Xsd;

  /// <summary>
  /// Each member's NodeUri below is this NodeUri followed by a colon and the member name. The
  /// DataContract namespace is the same namespace that Serialize and Deserialize use for the child
  /// elements.
  /// </summary>
  [obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
  [System.Runtime.Serialization.DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name = "aarytmieType")]
  public class aarytmieType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IVersioned<aarytmieType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Holds the subscribers of PropertyChanged. The event accessors change it only through their
    /// CompareExchange loops, and NotifyPropertyChanged reads it before each call.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;

    /// <summary>
    /// Stays null until the AccessControl getter first runs. Serialize, Validate, GetActions,
    /// CopyTo and ToNode never read or write it.
    /// </summary>
    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

    /// <summary>
    /// Works like _AccessControl: the AccessControlPrev getter creates it on first read, and no
    /// copy, diff or serialization touches it.
    /// </summary>
    private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

    /// <summary>
    /// Backing list for oblast_fibrilace. Writing this field directly skips what the setter does:
    /// it sets each item's __Parent and attaches the ListChanged handler that forwards edits to
    /// NotifyListener.
    /// </summary>
    protected BindingList<polozkaCiselnikuType> _oblast_fibrilace;

    /// <summary>
    /// Follows the same rules as _oblast_fibrilace. GetActions and ProcessDocumentAction identify
    /// its items by kod + "".
    /// </summary>
    protected BindingList<polozkaCiselnikuType> _pricina_kt;

    /// <summary>
    /// Follows the same rules as _oblast_fibrilace, with lokal_kt as the element and action path
    /// name.
    /// </summary>
    protected BindingList<polozkaCiselnikuType> _lokal_kt;

    /// <summary>
    /// Follows the same rules as _oblast_fibrilace, with typ_s_tachykardie as the element and
    /// action path name.
    /// </summary>
    protected BindingList<polozkaCiselnikuType> _typ_s_tachykardie;

    /// <summary>
    /// Follows the same rules as _oblast_fibrilace. It is the last list, both in Serialize and in
    /// the order Deserialize expects.
    /// </summary>
    protected BindingList<polozkaCiselnikuType> _ablace_bradyarytmie;

    /// <summary>
    /// All string attributes use null to mean absent. Validate, ToNode and ProcessDocumentAction
    /// treat null as "not set", while GetActions treats null and "" as different values. Only "0"
    /// or "1" passes ValidateFlutter_sini.
    /// </summary>
    protected string _flutter_sini;

    /// <summary>
    /// Only "0" or "1" passes ValidateAvnrt. Any other text can still be stored; it is reported
    /// only when Validate runs.
    /// </summary>
    protected string _avnrt;

    /// <summary>
    /// Only "0" or "1" passes ValidateAblace_av.
    /// </summary>
    protected string _ablace_av;

    /// <summary>
    /// Only "0" or "1" passes ValidateFibrilace.
    /// </summary>
    protected string _fibrilace;
    /// <summary>
    /// A nullable BigInteger, so parsing accepts a number of any size. The limit of two digits is
    /// checked only in ValidateTyp_fibrilace, not when the value is assigned.
    /// </summary>
    protected System.Numerics.BigInteger? _typ_fibrilace;

    /// <summary>
    /// Only "0" or "1" passes ValidatePd.
    /// </summary>
    protected string _pd;

    /// <summary>
    /// Only "1" or "2" passes ValidateTyp_pd. Unlike most flag fields here, "0" is reported.
    /// </summary>
    protected string _typ_pd;
    /// <summary>
    /// Uses the same nullable BigInteger storage and the same two-digit check as _typ_fibrilace,
    /// applied in ValidateLokal_pd.
    /// </summary>
    protected System.Numerics.BigInteger? _lokal_pd;

    /// <summary>
    /// Free text. ValidateSpojka_upr reports a length outside 1 to 100.
    /// </summary>
    protected string _spojka_upr;

    /// <summary>
    /// Only "0" or "1" passes ValidateDalsi_spojka.
    /// </summary>
    protected string _dalsi_spojka;

    /// <summary>
    /// Free text with the same 1 to 100 length rule as _spojka_upr.
    /// </summary>
    protected string _dalsi_spojka_upr;

    /// <summary>
    /// Only "0" or "1" passes ValidateKt.
    /// </summary>
    protected string _kt;

    /// <summary>
    /// Only "1", "2" or "3" passes ValidateTyp_kt.
    /// </summary>
    protected string _typ_kt;

    /// <summary>
    /// Free text with the 1 to 100 length rule, checked in ValidatePricina_kt_jina.
    /// </summary>
    protected string _pricina_kt_jina;

    /// <summary>
    /// Free text with the 1 to 100 length rule, checked in ValidateLokal_kt_jina.
    /// </summary>
    protected string _lokal_kt_jina;

    /// <summary>
    /// Only "0" or "1" passes ValidateS_tachykardie.
    /// </summary>
    protected string _s_tachykardie;

    /// <summary>
    /// Only "0" or "1" passes ValidateBradyarytmie.
    /// </summary>
    protected string _bradyarytmie;

    /// <summary>
    /// Only "1", "2" or "3" passes ValidatePorucha_bradyarytmie.
    /// </summary>
    protected string _porucha_bradyarytmie;

    /// <summary>
    /// Only "0" or "1" passes ValidateJina_arytmie.
    /// </summary>
    protected string _jina_arytmie;

    /// <summary>
    /// Free text with the 1 to 100 length rule. It is the last attribute in every member-order list
    /// in this class.
    /// </summary>
    protected string _jina_arytmie_upr;

    /// <summary>
    /// Plain backing field for Block. Serialize, Validate, GetActions and the copy methods do not
    /// use it.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

    /// <summary>
    /// Deserialize and Clone both build their result with this constructor. Every object they
    /// produce therefore starts with five empty lists that already carry the ListChanged handler,
    /// and with all scalars null.
    /// </summary>
    public aarytmieType()
    {
      // The lists are set through the setters, so each gets the change handler before InitDefaults
      // runs.
      this.oblast_fibrilace = new BindingList<polozkaCiselnikuType>();
      this.pricina_kt = new BindingList<polozkaCiselnikuType>();
      this.lokal_kt = new BindingList<polozkaCiselnikuType>();
      this.typ_s_tachykardie = new BindingList<polozkaCiselnikuType>();
      this.ablace_bradyarytmie = new BindingList<polozkaCiselnikuType>();
      // InitDefaults runs after the five lists exist, so an override may add items to them, and
      // those items get this object as __Parent through the handler.
      this.InitDefaults();
    }

    /// <summary>
    /// This leaves all five lists null. GetActions relies on that to diff against an empty object;
    /// list operations such as ProcessDocumentAction inserts need the lists to exist.
    /// </summary>
    public aarytmieType(bool initDefaults)
    {
      // With false the object stays fully unset: no list is created and the virtual InitDefaults
      // is not called. With true, InitDefaults runs but the lists are still not created.
      if (initDefaults)
      {
        this.InitDefaults();
      }
    }

    /// <summary>
    /// Empty here, so overrides add no defaults of their own beyond the empty lists.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Subscribers are kept in _propertyChanged rather than in a compiler-generated field, so
    /// NotifyPropertyChanged can read them directly.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        // Lock-free subscription: the handler is read, combined, and swapped in only if it is
        // still the one read. If another thread changed it in between, CompareExchange returns the
        // newer value and the loop retries on that.
        PropertyChangedEventHandler original = this._propertyChanged;
        PropertyChangedEventHandler assumed;
        do
        {
          assumed = original;
          // Delegate.Combine with a null first argument returns value alone, so the first
          // subscriber needs no special case.
          PropertyChangedEventHandler newPropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
          // CompareExchange returns what the field held before the attempt. When that equals
          // assumed, the swap took place and the loop ends after one pass.
          original = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newPropertyChanged, assumed);
        } while (original != (object)assumed);
      }
      remove
      {
        // Same retry loop as add, with Delegate.Remove. Removing a handler that is not subscribed
        // leaves the list unchanged.
        PropertyChangedEventHandler original = this._propertyChanged;
        PropertyChangedEventHandler assumed;
        do
        {
          assumed = original;
          // Delegate.Remove takes out only the last matching entry. A handler added twice must be
          // removed twice before it stops being called.
          PropertyChangedEventHandler newPropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
          original = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newPropertyChanged, assumed);
        } while (original != (object)assumed);
      }
    }

    /// <summary>
    /// CallerMemberName supplies the calling member's name when no argument is given. Every setter
    /// in this class passes its property name explicitly.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
    {
      // A subscriber that throws is only traced. The setter that raised the event still completes,
      // and NotifyListener below still runs.
      try
      {
        if (this._propertyChanged != null)
        {
          // All subscribers get this object as sender and share one args instance. If a subscriber
          // throws, the multicast call stops there and the remaining subscribers are not invoked
          // for this change.
          this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
      }
      catch (Exception ex)
      {
        // The exception text goes to the trace listeners, and the setter that raised the event
        // carries on as if nothing happened.
        Trace.WriteLine(ex.ToString());
      }

      // NotifyListener runs on every notification, whether or not anyone subscribed to
      // PropertyChanged.
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only the attributes and children, not the element itself. The caller has already
    /// opened it.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      // attributes
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.flutter_sini, "flutter_sini", "");
      // Attributes are written in the same order as the knownXmlAttributes set in Deserialize, and
      // all of them before any child element, because XmlWriter accepts attributes only while the
      // start tag is still open.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.avnrt, "avnrt", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ablace_av, "ablace_av", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.fibrilace, "fibrilace", "");
      // The nullable BigInteger is turned into text through XmlConvertAtomic.ToString before
      // writing. The string fields are passed as stored.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.typ_fibrilace), "typ_fibrilace", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pd, "pd", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_pd, "typ_pd", "");
      // lokal_pd goes through the same XmlConvertAtomic.ToString conversion as typ_fibrilace.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.lokal_pd), "lokal_pd", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spojka_upr, "spojka_upr", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dalsi_spojka, "dalsi_spojka", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dalsi_spojka_upr, "dalsi_spojka_upr", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kt, "kt", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_kt, "typ_kt", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pricina_kt_jina, "pricina_kt_jina", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.lokal_kt_jina, "lokal_kt_jina", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.s_tachykardie, "s_tachykardie", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.bradyarytmie, "bradyarytmie", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.porucha_bradyarytmie, "porucha_bradyarytmie", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.jina_arytmie, "jina_arytmie", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, this.jina_arytmie_upr, "jina_arytmie_upr", "");

      // elements
      if (this.oblast_fibrilace != null)
      foreach (polozkaCiselnikuType oblast_fibrilace_item in this.oblast_fibrilace)
      {
        // Each item becomes its own element with the list's name. There is no wrapper element.
        obvaRel.Util.INativeSerializable me = oblast_fibrilace_item;
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, me, "oblast_fibrilace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      }

      // The five lists are written in the order Deserialize reads them. If, for example, a
      // pricina_kt element came before the oblast_fibrilace elements, Deserialize would collect an
      // empty oblast_fibrilace list and then report the late elements as unexpected.
      if (this.pricina_kt != null)
      foreach (polozkaCiselnikuType pricina_kt_item in this.pricina_kt)
      {
        obvaRel.Util.INativeSerializable me = pricina_kt_item;
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, me, "pricina_kt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      }

      if (this.lokal_kt != null)
      foreach (polozkaCiselnikuType lokal_kt_item in this.lokal_kt)
      {
        obvaRel.Util.INativeSerializable me = lokal_kt_item;
        // Items are written in list order, which becomes their position on the next Deserialize
        // and their [n] in validation paths.
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, me, "lokal_kt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      }

      if (this.typ_s_tachykardie != null)
      foreach (polozkaCiselnikuType typ_s_tachykardie_item in this.typ_s_tachykardie)
      {
        obvaRel.Util.INativeSerializable me = typ_s_tachykardie_item;
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, me, "typ_s_tachykardie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      }

      if (this.ablace_bradyarytmie != null)
      foreach (polozkaCiselnikuType ablace_bradyarytmie_item in this.ablace_bradyarytmie)
      {
        obvaRel.Util.INativeSerializable me = ablace_bradyarytmie_item;
        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, me, "ablace_bradyarytmie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      }

    }

    /// <summary>
    /// The wrapper element is named after the type, "aarytmieType", not after the field that holds
    /// it.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("aarytmieType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
      // Serialize starts writing attributes immediately, which works only because
      // WriteStartElement has just opened the tag.
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the start element. It returns with the reader past that element's end,
    /// and problems are collected on xr rather than thrown.
    /// </summary>
    public static aarytmieType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      // check for unknown attributes
      if (xr.MoveToFirstAttribute())
      {
        // Keys are namespace + ":" + local name. The schema's attributes are unqualified, so their
        // namespace is empty and each key starts with ":", for example ":kt".
        HashSet<string> knownXmlAttributes = new HashSet<string>() { ":flutter_sini", ":avnrt", ":ablace_av", ":fibrilace", ":typ_fibrilace", ":pd", ":typ_pd", ":lokal_pd", ":spojka_upr", ":dalsi_spojka", ":dalsi_spojka_upr", ":kt", ":typ_kt", ":pricina_kt_jina", ":lokal_kt_jina", ":s_tachykardie", ":bradyarytmie", ":porucha_bradyarytmie", ":jina_arytmie", ":jina_arytmie_upr" };
        // Each attribute is visited once. After the last one MoveToNextAttribute returns false and
        // the reader stays on that attribute until it is moved again below.
        do
        {
          // Namespace declarations and xsi attributes, such as xsi:type, are always allowed and
          // never reported.
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownXmlAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
          {
            // An unknown attribute is recorded on the reader, not thrown, so the rest of the
            // element is still read.
            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2661 });
          }
        }  while (xr.MoveToNextAttribute());
      }

      // The parameterless constructor is used, so all five lists exist and are empty even when the
      // element has no children.
      aarytmieType __result = new aarytmieType();

      // attributes if present
      if (xr.MoveToAttribute("flutter_sini", ""))
      xr.Try(delegate { __result.flutter_sini = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2689);

      // Each attribute is looked up by name with an empty namespace, so the order in which
      // attributes appear in the input does not matter.
      if (xr.MoveToAttribute("avnrt", ""))
      xr.Try(delegate { __result.avnrt = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2694);

      if (xr.MoveToAttribute("ablace_av", ""))
      xr.Try(delegate { __result.ablace_av = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2699);

      if (xr.MoveToAttribute("fibrilace", ""))
      xr.Try(delegate { __result.fibrilace = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2704);

      // If ParseBigInteger throws, the assignment never happens, so typ_fibrilace keeps the null
      // it got from the constructor.
      if (xr.MoveToAttribute("typ_fibrilace", ""))
      xr.Try(delegate { __result.typ_fibrilace = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2709);

      if (xr.MoveToAttribute("pd", ""))
      xr.Try(delegate { __result.pd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2714);

      if (xr.MoveToAttribute("typ_pd", ""))
      xr.Try(delegate { __result.typ_pd = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2719);

      // Parsed like typ_fibrilace. A failed parse leaves lokal_pd null.
      if (xr.MoveToAttribute("lokal_pd", ""))
      xr.Try(delegate { __result.lokal_pd = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2724);

      if (xr.MoveToAttribute("spojka_upr", ""))
      xr.Try(delegate { __result.spojka_upr = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2729);

      if (xr.MoveToAttribute("dalsi_spojka", ""))
      xr.Try(delegate { __result.dalsi_spojka = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2734);

      if (xr.MoveToAttribute("dalsi_spojka_upr", ""))
      xr.Try(delegate { __result.dalsi_spojka_upr = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2739);

      // A value outside "0" and "1" is stored as read. Deserialize itself applies no enumeration
      // or length checks; those run only in Validate.
      if (xr.MoveToAttribute("kt", ""))
      xr.Try(delegate { __result.kt = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2744);

      if (xr.MoveToAttribute("typ_kt", ""))
      xr.Try(delegate { __result.typ_kt = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2749);

      if (xr.MoveToAttribute("pricina_kt_jina", ""))
      xr.Try(delegate { __result.pricina_kt_jina = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2754);

      if (xr.MoveToAttribute("lokal_kt_jina", ""))
      xr.Try(delegate { __result.lokal_kt_jina = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2759);

      if (xr.MoveToAttribute("s_tachykardie", ""))
      xr.Try(delegate { __result.s_tachykardie = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2764);

      if (xr.MoveToAttribute("bradyarytmie", ""))
      xr.Try(delegate { __result.bradyarytmie = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2769);

      if (xr.MoveToAttribute("porucha_bradyarytmie", ""))
      xr.Try(delegate { __result.porucha_bradyarytmie = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2774);

      if (xr.MoveToAttribute("jina_arytmie", ""))
      xr.Try(delegate { __result.jina_arytmie = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2779);

      if (xr.MoveToAttribute("jina_arytmie_upr", ""))
      xr.Try(delegate { __result.jina_arytmie_upr = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2784);
      // The reader goes back from the attributes to the element itself. Without this,
      // IsEmptyElement and Depth below would describe an attribute.
      xr.MoveToElement();

      // sequences
      if (!xr.IsEmptyElement)
      {
        // The element's depth is saved so that unexpected content can be skipped up to this
        // element's own end tag.
        int ___currentDepth = xr.Depth;
        // Parsing is marked as started on the reader before any child is read. The matching
        // ObjectParsingEnd runs after the closing Read further down.
        xr.ObjectParsingStart(__result);
        // This moves onto the first child node.
        xr.Read();

        // element array
        BindingList<polozkaCiselnikuType> oblast_fibrilace_coll = new BindingList<polozkaCiselnikuType>();
        // Each loop collects consecutive elements with the same name. The reader advances only
        // through Deserialize of the child.
        while (polozkaCiselnikuType.CanDeserialize(xr, "oblast_fibrilace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
        {
          // Items keep document order. That order later appears as Index in ToNode and as [n] in
          // validation paths.
          oblast_fibrilace_coll.Add(polozkaCiselnikuType.Deserialize(xr));
        }
        // The whole list is assigned at once through the setter. Every item gets its __Parent, and
        // the change handler is attached to the new list.
        __result.oblast_fibrilace = oblast_fibrilace_coll;

        // element array
        BindingList<polozkaCiselnikuType> pricina_kt_coll = new BindingList<polozkaCiselnikuType>();
        while (polozkaCiselnikuType.CanDeserialize(xr, "pricina_kt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
        {
          pricina_kt_coll.Add(polozkaCiselnikuType.Deserialize(xr));
        }
        // Even an empty collected list replaces the constructor's list through the setter, so
        // every list is non-null after Deserialize returns.
        __result.pricina_kt = pricina_kt_coll;

        // element array
        BindingList<polozkaCiselnikuType> lokal_kt_coll = new BindingList<polozkaCiselnikuType>();
        while (polozkaCiselnikuType.CanDeserialize(xr, "lokal_kt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
        {
          lokal_kt_coll.Add(polozkaCiselnikuType.Deserialize(xr));
        }
        // Each later list starts where the previous loop stopped. A child name that matches none
        // of the remaining lists is left for the unexpected-content check below.
        __result.lokal_kt = lokal_kt_coll;

        // element array
        BindingList<polozkaCiselnikuType> typ_s_tachykardie_coll = new BindingList<polozkaCiselnikuType>();
        while (polozkaCiselnikuType.CanDeserialize(xr, "typ_s_tachykardie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
        {
          typ_s_tachykardie_coll.Add(polozkaCiselnikuType.Deserialize(xr));
        }
        // A second run of typ_s_tachykardie elements after other list elements is not collected
        // here. It reaches the unexpected-content check instead.
        __result.typ_s_tachykardie = typ_s_tachykardie_coll;

        // element array
        BindingList<polozkaCiselnikuType> ablace_bradyarytmie_coll = new BindingList<polozkaCiselnikuType>();
        while (polozkaCiselnikuType.CanDeserialize(xr, "ablace_bradyarytmie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
        {
          ablace_bradyarytmie_coll.Add(polozkaCiselnikuType.Deserialize(xr));
        }
        // After the last list, the reader should be on this element's end tag for well-formed
        // input.
        __result.ablace_bradyarytmie = ablace_bradyarytmie_coll;

        // Anything left after the lists, other than the end tag, is reported once. The reader then
        // skips ahead to the depth of the start element, which is its end tag.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          // For example, if the start element was at depth 3, the loop reads past all deeper nodes
          // and stops on the first node back at depth 3, which is the end tag. If Read returns
          // false at the end of input, the loop ends too.
          xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2661 });
          while (xr.Read() && xr.Depth != ___currentDepth);
        }
      }
      else
      {
        // For an empty element, parsing is still marked as started, so the ObjectParsingEnd call
        // below always has a matching start.
        xr.ObjectParsingStart(__result);
      }


      // This consumes the end tag, or the empty element itself, and leaves the reader on the
      // following node for the caller.
      xr.Read();
      // The reader has already left this element when ObjectParsingEnd is called.
      xr.ObjectParsingEnd(__result);

      return __result;
    }

    /// <summary>
    /// This matches only a start element with this exact local name and namespace. Text, whitespace
    /// or an end tag never match.
    /// </summary>
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // All three checks are needed: an end tag has the same local name and namespace as its start
      // tag, so only the NodeType test keeps a closing tag from counting as a new item.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Lists are validated first, then attributes in schema order. Violations go into ctx and are
    /// never thrown.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // The before and after hooks run only for the outermost call. A derived type that calls this
      // with calledFromDerived true runs them itself, so they fire once per object.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      // path is passed unchanged to every helper. The list helpers append a child segment with an
      // index, and the attribute helpers append an [@name] selector.
      this.ValidateOblast_fibrilace(ctx, path);
      this.ValidatePricina_kt(ctx, path);
      this.ValidateLokal_kt(ctx, path);
      this.ValidateTyp_s_tachykardie(ctx, path);
      this.ValidateAblace_bradyarytmie(ctx, path);
      this.ValidateFlutter_sini(ctx, path);
      this.ValidateAvnrt(ctx, path);
      this.ValidateAblace_av(ctx, path);
      this.ValidateFibrilace(ctx, path);
      this.ValidateTyp_fibrilace(ctx, path);
      this.ValidatePd(ctx, path);
      this.ValidateTyp_pd(ctx, path);
      this.ValidateLokal_pd(ctx, path);
      this.ValidateSpojka_upr(ctx, path);
      this.ValidateDalsi_spojka(ctx, path);
      this.ValidateDalsi_spojka_upr(ctx, path);
      this.ValidateKt(ctx, path);
      this.ValidateTyp_kt(ctx, path);
      this.ValidatePricina_kt_jina(ctx, path);
      this.ValidateLokal_kt_jina(ctx, path);
      this.ValidateS_tachykardie(ctx, path);
      this.ValidateBradyarytmie(ctx, path);
      this.ValidatePorucha_bradyarytmie(ctx, path);
      this.ValidateJina_arytmie(ctx, path);
      this.ValidateJina_arytmie_upr(ctx, path);
      // ctx.Validate runs after every member check, so the violations of this object's members are
      // already in ctx by then.
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// A null or empty list adds no violation. Each item validates with anonymous false and its
    /// 0-based index.
    /// </summary>
    public void ValidateOblast_fibrilace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if ((this.oblast_fibrilace != null) && (this.oblast_fibrilace.Count() > 0)) {
        int i = 0;
        // For path "root" the first item gets "root/Q{ns}oblast_fibrilace[1]". For a null path no
        // slash is added and the segment starts with "Q{ns}". The bracket holds i + 1, while the
        // index argument holds i.
        foreach (var oblast_fibrilace in this.oblast_fibrilace) {
          ((obvaRel.Xsd.IValidatable)oblast_fibrilace).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}" + "oblast_fibrilace" + "[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }
    /// <summary>
    /// Uses the same scheme as ValidateOblast_fibrilace, with the segment name pricina_kt.
    /// </summary>
    public void ValidatePricina_kt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if ((this.pricina_kt != null) && (this.pricina_kt.Count() > 0)) {
        int i = 0;
        foreach (var pricina_kt in this.pricina_kt) {
          ((obvaRel.Xsd.IValidatable)pricina_kt).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}" + "pricina_kt" + "[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }
    /// <summary>
    /// Uses the same scheme as ValidateOblast_fibrilace, with the segment name lokal_kt.
    /// </summary>
    public void ValidateLokal_kt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if ((this.lokal_kt != null) && (this.lokal_kt.Count() > 0)) {
        int i = 0;
        foreach (var lokal_kt in this.lokal_kt) {
          ((obvaRel.Xsd.IValidatable)lokal_kt).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}" + "lokal_kt" + "[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }
    /// <summary>
    /// Uses the same scheme as ValidateOblast_fibrilace, with the segment name typ_s_tachykardie.
    /// </summary>
    public void ValidateTyp_s_tachykardie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if ((this.typ_s_tachykardie != null) && (this.typ_s_tachykardie.Count() > 0)) {
        int i = 0;
        foreach (var typ_s_tachykardie in this.typ_s_tachykardie) {
          ((obvaRel.Xsd.IValidatable)typ_s_tachykardie).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}" + "typ_s_tachykardie" + "[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }
    /// <summary>
    /// Uses the same scheme as ValidateOblast_fibrilace, with the segment name ablace_bradyarytmie.
    /// </summary>
    public void ValidateAblace_bradyarytmie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if ((this.ablace_bradyarytmie != null) && (this.ablace_bradyarytmie.Count() > 0)) {
        int i = 0;
        foreach (var ablace_bradyarytmie in this.ablace_bradyarytmie) {
          ((obvaRel.Xsd.IValidatable)ablace_bradyarytmie).Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}" + "ablace_bradyarytmie" + "[" + (i+1) + "]", false, false, i);
          i++;
        }
      }
    }
    /// <summary>
    /// A null value means the attribute is absent, and absence is never a violation. Only a present
    /// value outside "0" and "1" is reported.
    /// </summary>
    public void ValidateFlutter_sini(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.flutter_sini != null) {
      string[] enums = new string[] { "0", "1" };
      // For example, "2" adds an Enumeration violation at path + "[@flutter_sini]", with "2" as
      // the actual value and the allowed set written out as text.
      if (!enums.Contains(this.flutter_sini ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@flutter_sini]", @"Enumeration", @"new []{""0"", ""1""}", this.flutter_sini, this.flutter_sini) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2689 });
      }
    }
    public void ValidateAvnrt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.avnrt != null) {
      string[] enums = new string[] { "0", "1" };
      // Matching is exact string equality, so " 1", "01" or "true" are all reported even though
      // they look like a set flag.
      if (!enums.Contains(this.avnrt ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@avnrt]", @"Enumeration", @"new []{""0"", ""1""}", this.avnrt, this.avnrt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2694 });
      }
    }
    public void ValidateAblace_av(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.ablace_av != null) {
      string[] enums = new string[] { "0", "1" };
      // Same enumeration check as flutter_sini. An empty string is present but not in the set, so
      // it is reported.
      if (!enums.Contains(this.ablace_av ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ablace_av]", @"Enumeration", @"new []{""0"", ""1""}", this.ablace_av, this.ablace_av) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2699 });
      }
    }
    public void ValidateFibrilace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.fibrilace != null) {
      string[] enums = new string[] { "0", "1" };
      if (!enums.Contains(this.fibrilace ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fibrilace]", @"Enumeration", @"new []{""0"", ""1""}", this.fibrilace, this.fibrilace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2704 });
      }
    }
    public void ValidateTyp_fibrilace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // A null value skips the check, so an absent typ_fibrilace never adds a violation.
      if (this.typ_fibrilace.HasValue) {
      // The digit count comes from stripping every non-digit, so a minus sign does not count. For
      // example, -42 gives 2 and passes, while 100 gives 3 and is reported as TotalDigits 2.
      int totalDigitsCount; if ((totalDigitsCount = System.Text.RegularExpressions.Regex.Replace(this.typ_fibrilace.ToString(), @"\D", string.Empty).Length) > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_fibrilace]", @"TotalDigits", @"2",  totalDigitsCount, this.typ_fibrilace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2709 });
      }
    }
    public void ValidatePd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.pd != null) {
      string[] enums = new string[] { "0", "1" };
      // Same "0" or "1" check as the other flag attributes, reported at path + "[@pd]".
      if (!enums.Contains(this.pd ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pd]", @"Enumeration", @"new []{""0"", ""1""}", this.pd, this.pd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2714 });
      }
    }
    /// <summary>
    /// typ_pd allows only "1" and "2", not "0".
    /// </summary>
    public void ValidateTyp_pd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.typ_pd != null) {
      // For example, "0" passes ValidatePd but fails here with an Enumeration violation.
      string[] enums = new string[] { "1", "2" };
      if (!enums.Contains(this.typ_pd ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_pd]", @"Enumeration", @"new []{""1"", ""2""}", this.typ_pd, this.typ_pd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2719 });
      }
    }
    public void ValidateLokal_pd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      // For example, lokal_pd 7 gives one digit and passes, and 99 gives two and passes, while 123
      // gives three and is reported with 3 as the actual count.
      if (this.lokal_pd.HasValue) {
      // This is the same digit rule as typ_fibrilace: at most 2 digits, sign ignored.
      int totalDigitsCount; if ((totalDigitsCount = System.Text.RegularExpressions.Regex.Replace(this.lokal_pd.ToString(), @"\D", string.Empty).Length) > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lokal_pd]", @"TotalDigits", @"2",  totalDigitsCount, this.lokal_pd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2724 });
      }
    }
    /// <summary>
    /// An empty string is reported as MinLength 1, while null (absent) is not. Over 100 characters
    /// is reported as MaxLength. Length counts UTF-16 code units.
    /// </summary>
    public void ValidateSpojka_upr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.spojka_upr != null) {
      // A string of 1 to 100 characters passes. For example, 101 characters adds one MaxLength
      // violation with 101 as the actual length. At most one of the two checks can fire for a
      // given value.
      if (this.spojka_upr.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spojka_upr]", "MinLength", "1", this.spojka_upr.Length, this.spojka_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2729 });
      if (this.spojka_upr.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spojka_upr]", "MaxLength", "100", this.spojka_upr.Length, this.spojka_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2729 });
      }
    }
    public void ValidateDalsi_spojka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.dalsi_spojka != null) {
      string[] enums = new string[] { "0", "1" };
      if (!enums.Contains(this.dalsi_spojka ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dalsi_spojka]", @"Enumeration", @"new []{""0"", ""1""}", this.dalsi_spojka, this.dalsi_spojka) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2734 });
      }
    }
    public void ValidateDalsi_spojka_upr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.dalsi_spojka_upr != null) {
      // Same 1 to 100 length rule as spojka_upr, reported at path + "[@dalsi_spojka_upr]".
      if (this.dalsi_spojka_upr.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dalsi_spojka_upr]", "MinLength", "1", this.dalsi_spojka_upr.Length, this.dalsi_spojka_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2739 });
      if (this.dalsi_spojka_upr.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dalsi_spojka_upr]", "MaxLength", "100", this.dalsi_spojka_upr.Length, this.dalsi_spojka_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2739 });
      }
    }
    public void ValidateKt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.kt != null) {
      string[] enums = new string[] { "0", "1" };
      // Same "0" or "1" check as the other flag attributes.
      if (!enums.Contains(this.kt ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kt]", @"Enumeration", @"new []{""0"", ""1""}", this.kt, this.kt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2744 });
      }
    }
    /// <summary>
    /// typ_kt allows "1", "2" and "3" only.
    /// </summary>
    public void ValidateTyp_kt(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.typ_kt != null) {
      // For example, "0" passes ValidateKt but fails here, and "3" is accepted.
      string[] enums = new string[] { "1", "2", "3" };
      if (!enums.Contains(this.typ_kt ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_kt]", @"Enumeration", @"new []{""1"", ""2"", ""3""}", this.typ_kt, this.typ_kt) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2749 });
      }
    }
    public void ValidatePricina_kt_jina(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.pricina_kt_jina != null) {
      // Same 1 to 100 length rule as spojka_upr. "" is reported as MinLength.
      if (this.pricina_kt_jina.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pricina_kt_jina]", "MinLength", "1", this.pricina_kt_jina.Length, this.pricina_kt_jina) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2754 });
      if (this.pricina_kt_jina.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pricina_kt_jina]", "MaxLength", "100", this.pricina_kt_jina.Length, this.pricina_kt_jina) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2754 });
      }
    }
    public void ValidateLokal_kt_jina(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.lokal_kt_jina != null) {
      // Same 1 to 100 length rule as spojka_upr.
      if (this.lokal_kt_jina.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lokal_kt_jina]", "MinLength", "1", this.lokal_kt_jina.Length, this.lokal_kt_jina) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2759 });
      if (this.lokal_kt_jina.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lokal_kt_jina]", "MaxLength", "100", this.lokal_kt_jina.Length, this.lokal_kt_jina) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2759 });
      }
    }
    public void ValidateS_tachykardie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.s_tachykardie != null) {
      string[] enums = new string[] { "0", "1" };
      // Same "0" or "1" check as the other flag attributes.
      if (!enums.Contains(this.s_tachykardie ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@s_tachykardie]", @"Enumeration", @"new []{""0"", ""1""}", this.s_tachykardie, this.s_tachykardie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2764 });
      }
    }
    public void ValidateBradyarytmie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.bradyarytmie != null) {
      string[] enums = new string[] { "0", "1" };
      // Same "0" or "1" check as the other flag attributes.
      if (!enums.Contains(this.bradyarytmie ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@bradyarytmie]", @"Enumeration", @"new []{""0"", ""1""}", this.bradyarytmie, this.bradyarytmie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2769 });
      }
    }
    /// <summary>
    /// porucha_bradyarytmie allows "1", "2" and "3" only.
    /// </summary>
    public void ValidatePorucha_bradyarytmie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.porucha_bradyarytmie != null) {
      // Same three-value set as typ_kt, so "0" is reported here too.
      string[] enums = new string[] { "1", "2", "3" };
      if (!enums.Contains(this.porucha_bradyarytmie ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@porucha_bradyarytmie]", @"Enumeration", @"new []{""1"", ""2"", ""3""}", this.porucha_bradyarytmie, this.porucha_bradyarytmie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2774 });
      }
    }
    public void ValidateJina_arytmie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.jina_arytmie != null) {
      string[] enums = new string[] { "0", "1" };
      // Same "0" or "1" check as the other flag attributes.
      if (!enums.Contains(this.jina_arytmie ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@jina_arytmie]", @"Enumeration", @"new []{""0"", ""1""}", this.jina_arytmie, this.jina_arytmie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2779 });
      }
    }
    public void ValidateJina_arytmie_upr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
      if (this.jina_arytmie_upr != null) {
      // Same 1 to 100 length rule as spojka_upr. It is the last check Validate runs before
      // ctx.Validate.
      if (this.jina_arytmie_upr.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@jina_arytmie_upr]", "MinLength", "1", this.jina_arytmie_upr.Length, this.jina_arytmie_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2784 });
      if (this.jina_arytmie_upr.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@jina_arytmie_upr]", "MaxLength", "100", this.jina_arytmie_upr.Length, this.jina_arytmie_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2784 });
      }
    }
    /// <summary>
    /// The attributes keep Block out of XmlSerializer and out of data mapping. Its setter raises no
    /// change notification, unlike the data properties.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
    {
      get
      {
        return this._Block;
      }
      set
      {
        this._Block = value;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
      get
      {
        // This is created on first read, so the getter never returns null. There is no setter.
        return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }

    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
      get
      {
        // Lazily created like AccessControl, and never null.
        return this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
      }
    }


    /// <summary>
    /// The action path must match a member name exactly. An unknown path is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
      // A null path is treated as empty, which matches no branch.
      string path = action.Path ?? "";
      // Each branch is tested in turn with exact string comparison. List paths branch further on
      // ActionKind, while scalar paths assign directly.
      if (path == "oblast_fibrilace")
      {
        // List paths follow ActionKind: insert appends, update applies the child changes, delete
        // removes one item by key. Any other kind changes nothing.
        if (action.ActionKind == "insert")
        {
          // Appended items go through BindingList events, so the ListChanged handler gives them
          // this object as __Parent.
          this.oblast_fibrilace.AddRange(action.GetValues<polozkaCiselnikuType>());
        }
        else if (action.ActionKind == "update")
        {
          // The update is applied through the action's child blocks to the item of this list found
          // by the action's key.
          action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(oblast_fibrilace.GetValue(action.Key, x => x.kod + ""));
        }
        else if (action.ActionKind == "delete") {
          // The key is kod + "", the same selector GetActions uses. The two must stay in sync or a
          // delete finds nothing. A null kod gives the key "".
          var value = oblast_fibrilace.GetValue(action.Key, x => x.kod + "");
          // BindingList.Remove with a value that is not in the list leaves the list unchanged.
          this.oblast_fibrilace.Remove(value);
        }
      }
      else if (path == "pricina_kt")
      {
        // ActionKind is compared exactly as well, so for example "Insert" matches none of the
        // three tests and the list is unchanged.
        if (action.ActionKind == "insert")
        {
          this.pricina_kt.AddRange(action.GetValues<polozkaCiselnikuType>());
        }
        else if (action.ActionKind == "update")
        {
          // The item is found with the same kod + "" key that GetActions uses when it builds the
          // update.
          action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(pricina_kt.GetValue(action.Key, x => x.kod + ""));
        }
        else if (action.ActionKind == "delete") {
          // The key is the item's kod turned into text, the same text that GetActions produced
          // when it recorded the delete.
          var value = pricina_kt.GetValue(action.Key, x => x.kod + "");
          this.pricina_kt.Remove(value);
        }
      }
      else if (path == "pricina_kt_jina")
      {
        // Scalar paths assign the incoming value whatever the ActionKind, so a delete has to carry
        // a null value to clear the field.
        this.pricina_kt_jina = action.Value._choice_0.StringValue;
      }
      else if (path == "pd")
      {
        // The assignment goes through the pd setter, so a changed value raises PropertyChanged and
        // an equal one does nothing. No enumeration check happens here.
        this.pd = action.Value._choice_0.StringValue;
      }
      else if (path == "porucha_bradyarytmie")
      {
        // Any text is stored. A value outside "1", "2" and "3" is reported only when
        // ValidatePorucha_bradyarytmie runs.
        this.porucha_bradyarytmie = action.Value._choice_0.StringValue;
      }
      else if (path == "lokal_kt")
      {
        if (action.ActionKind == "insert")
        {
          this.lokal_kt.AddRange(action.GetValues<polozkaCiselnikuType>());
        }
        else if (action.ActionKind == "update")
        {
          action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(lokal_kt.GetValue(action.Key, x => x.kod + ""));
        }
        else if (action.ActionKind == "delete") {
          var value = lokal_kt.GetValue(action.Key, x => x.kod + "");
          this.lokal_kt.Remove(value);
        }
      }
      else if (path == "lokal_kt_jina")
      {
        // A value longer than 100 characters is stored as it is. The length rule is applied only
        // by Validate.
        this.lokal_kt_jina = action.Value._choice_0.StringValue;
      }
      else if (path == "lokal_pd")
      {
        // The two numeric fields take IntegerValue; every other scalar takes StringValue.
        this.lokal_pd = action.Value._choice_0.IntegerValue;
      }
      else if (path == "typ_s_tachykardie")
      {
        if (action.ActionKind == "insert")
        {
          this.typ_s_tachykardie.AddRange(action.GetValues<polozkaCiselnikuType>());
        }
        else if (action.ActionKind == "update")
        {
          action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(typ_s_tachykardie.GetValue(action.Key, x => x.kod + ""));
        }
        else if (action.ActionKind == "delete") {
          var value = typ_s_tachykardie.GetValue(action.Key, x => x.kod + "");
          this.typ_s_tachykardie.Remove(value);
        }
      }
      else if (path == "typ_fibrilace")
      {
        // The value goes through the typ_fibrilace setter. A number with more than two digits is
        // stored and reported only later by ValidateTyp_fibrilace.
        this.typ_fibrilace = action.Value._choice_0.IntegerValue;
      }
      else if (path == "typ_pd")
      {
        // For example, "0" is stored here without complaint and reported later by ValidateTyp_pd.
        this.typ_pd = action.Value._choice_0.StringValue;
      }
      else if (path == "typ_kt")
      {
        this.typ_kt = action.Value._choice_0.StringValue;
      }
      else if (path == "ablace_bradyarytmie")
      {
        if (action.ActionKind == "insert")
        {
          this.ablace_bradyarytmie.AddRange(action.GetValues<polozkaCiselnikuType>());
        }
        else if (action.ActionKind == "update")
        {
          action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(ablace_bradyarytmie.GetValue(action.Key, x => x.kod + ""));
        }
        else if (action.ActionKind == "delete") {
          var value = ablace_bradyarytmie.GetValue(action.Key, x => x.kod + "");
          this.ablace_bradyarytmie.Remove(value);
        }
      }
      else if (path == "ablace_av")
      {
        // Scalar branches like this one ignore ActionKind, so insert, update and delete all assign
        // the carried value.
        this.ablace_av = action.Value._choice_0.StringValue;
      }
      else if (path == "avnrt")
      {
        this.avnrt = action.Value._choice_0.StringValue;
      }
      else if (path == "flutter_sini")
      {
        // flutter_sini is set through its setter, which also notifies NotifyListener through
        // NotifyPropertyChanged.
        this.flutter_sini = action.Value._choice_0.StringValue;
      }
      else if (path == "fibrilace")
      {
        this.fibrilace = action.Value._choice_0.StringValue;
      }
      else if (path == "spojka_upr")
      {
        this.spojka_upr = action.Value._choice_0.StringValue;
      }
      else if (path == "s_tachykardie")
      {
        this.s_tachykardie = action.Value._choice_0.StringValue;
      }
      else if (path == "dalsi_spojka")
      {
        // dalsi_spojka takes StringValue like the other flag attributes.
        this.dalsi_spojka = action.Value._choice_0.StringValue;
      }
      else if (path == "dalsi_spojka_upr")
      {
        this.dalsi_spojka_upr = action.Value._choice_0.StringValue;
      }
      else if (path == "kt")
      {
        this.kt = action.Value._choice_0.StringValue;
      }
      else if (path == "bradyarytmie")
      {
        this.bradyarytmie = action.Value._choice_0.StringValue;
      }
      else if (path == "jina_arytmie")
      {
        this.jina_arytmie = action.Value._choice_0.StringValue;
      }
      else if (path == "jina_arytmie_upr")
      {
        // This is the last recognised path. Any path not listed in these branches falls through
        // without a change.
        this.jina_arytmie_upr = action.Value._choice_0.StringValue;
      }
    }

    /// <summary>
    /// The untyped overload casts, so a newVersion of another type throws InvalidCastException.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
      // A null newVersion casts to a null aarytmieType and so takes the create branch of the typed
      // overload.
      return this.GetActions(ctx, (aarytmieType)newVersion);
    }

    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, aarytmieType newVersion)
    {
      // Actions are appended in member order: the five list comparisons first, then the scalars in
      // schema order.
      List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
      // this is the old version; newVersion is compared against it field by field.
      var oldVersion = this;
      // A) create
      if (newVersion == null)
      {
        // The create case diffs an empty instance against this one. It is built with initDefaults
        // false, so its lists are null and every filled field and non-empty list reports as new.
        // The recursive call passes this as newVersion, which is non-null, so it always lands in
        // branch B and ends there.
        oldVersion = new aarytmieType(false);
        newVersion = this;
        // The create action comes first, ahead of the per-field updates that fill in the new
        // object's content.
        actions.AddCreateAction(this);
        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
        return actions;
      }

      // B) update or delete
      else
      {
        ///oblast_fibrilace
        actions.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(ctx, "oblast_fibrilace", oldVersion.oblast_fibrilace, newVersion.oblast_fibrilace, x => x.kod + "");
        ///pricina_kt
        actions.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(ctx, "pricina_kt", oldVersion.pricina_kt, newVersion.pricina_kt, x => x.kod + "");
        ///lokal_kt
        actions.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(ctx, "lokal_kt", oldVersion.lokal_kt, newVersion.lokal_kt, x => x.kod + "");
        ///typ_s_tachykardie
        actions.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(ctx, "typ_s_tachykardie", oldVersion.typ_s_tachykardie, newVersion.typ_s_tachykardie, x => x.kod + "");
        ///ablace_bradyarytmie
        actions.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(ctx, "ablace_bradyarytmie", oldVersion.ablace_bradyarytmie, newVersion.ablace_bradyarytmie, x => x.kod + "");
        ///flutter_sini
        if (oldVersion.flutter_sini != newVersion.flutter_sini) actions.AddUpdate("flutter_sini", oldVersion.flutter_sini, newVersion.flutter_sini);
        ///avnrt
        if (oldVersion.avnrt != newVersion.avnrt) actions.AddUpdate("avnrt", oldVersion.avnrt, newVersion.avnrt);
        ///ablace_av
        if (oldVersion.ablace_av != newVersion.ablace_av) actions.AddUpdate("ablace_av", oldVersion.ablace_av, newVersion.ablace_av);
        ///fibrilace
        if (oldVersion.fibrilace != newVersion.fibrilace) actions.AddUpdate("fibrilace", oldVersion.fibrilace, newVersion.fibrilace);
        ///typ_fibrilace
        if (oldVersion.typ_fibrilace != newVersion.typ_fibrilace) actions.AddUpdate("typ_fibrilace", oldVersion.typ_fibrilace, newVersion.typ_fibrilace);
        ///pd
        if (oldVersion.pd != newVersion.pd) actions.AddUpdate("pd", oldVersion.pd, newVersion.pd);
        ///typ_pd
        if (oldVersion.typ_pd != newVersion.typ_pd) actions.AddUpdate("typ_pd", oldVersion.typ_pd, newVersion.typ_pd);
        ///lokal_pd
        if (oldVersion.lokal_pd != newVersion.lokal_pd) actions.AddUpdate("lokal_pd", oldVersion.lokal_pd, newVersion.lokal_pd);
        ///spojka_upr
        if (oldVersion.spojka_upr != newVersion.spojka_upr) actions.AddUpdate("spojka_upr", oldVersion.spojka_upr, newVersion.spojka_upr);
        ///dalsi_spojka
        if (oldVersion.dalsi_spojka != newVersion.dalsi_spojka) actions.AddUpdate("dalsi_spojka", oldVersion.dalsi_spojka, newVersion.dalsi_spojka);
        ///dalsi_spojka_upr
        if (oldVersion.dalsi_spojka_upr != newVersion.dalsi_spojka_upr) actions.AddUpdate("dalsi_spojka_upr", oldVersion.dalsi_spojka_upr, newVersion.dalsi_spojka_upr);
        ///kt
        if (oldVersion.kt != newVersion.kt) actions.AddUpdate("kt", oldVersion.kt, newVersion.kt);
        ///typ_kt
        if (oldVersion.typ_kt != newVersion.typ_kt) actions.AddUpdate("typ_kt", oldVersion.typ_kt, newVersion.typ_kt);
        ///pricina_kt_jina
        if (oldVersion.pricina_kt_jina != newVersion.pricina_kt_jina) actions.AddUpdate("pricina_kt_jina", oldVersion.pricina_kt_jina, newVersion.pricina_kt_jina);
        ///lokal_kt_jina
        if (oldVersion.lokal_kt_jina != newVersion.lokal_kt_jina) actions.AddUpdate("lokal_kt_jina", oldVersion.lokal_kt_jina, newVersion.lokal_kt_jina);
        ///s_tachykardie
        if (oldVersion.s_tachykardie != newVersion.s_tachykardie) actions.AddUpdate("s_tachykardie", oldVersion.s_tachykardie, newVersion.s_tachykardie);
        ///bradyarytmie
        if (oldVersion.bradyarytmie != newVersion.bradyarytmie) actions.AddUpdate("bradyarytmie", oldVersion.bradyarytmie, newVersion.bradyarytmie);
        ///porucha_bradyarytmie
        if (oldVersion.porucha_bradyarytmie != newVersion.porucha_bradyarytmie) actions.AddUpdate("porucha_bradyarytmie", oldVersion.porucha_bradyarytmie, newVersion.porucha_bradyarytmie);
        ///jina_arytmie
        if (oldVersion.jina_arytmie != newVersion.jina_arytmie) actions.AddUpdate("jina_arytmie", oldVersion.jina_arytmie, newVersion.jina_arytmie);
        ///jina_arytmie_upr
        if (oldVersion.jina_arytmie_upr != newVersion.jina_arytmie_upr) actions.AddUpdate("jina_arytmie_upr", oldVersion.jina_arytmie_upr, newVersion.jina_arytmie_upr);
        // Strings compare by value and the BigInteger? fields by lifted equality, so equal values
        // add no scalar update, while null against "" still counts as a change and produces one.
        return actions;
      }
    }
    /// <summary>
    /// The Label and Description constants are used only by ToNode. The Field attribute carries its
    /// own copy of the description text, which ends with an extra space.
    /// </summary>
    const string _oblast_fibrilace_Label = "oblast_fibrilace";
    const string _oblast_fibrilace_Description = @"Oblast ablace fibrilace síní (4.), dle číselníku";
    /// <summary>
    /// ElementName matches the element name that Serialize writes and Deserialize expects for this
    /// list.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="oblast_fibrilace")]
    [obvaRel.Util.Field(Label = "oblast_fibrilace", Description = "Oblast ablace fibrilace síní (4.), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:oblast_fibrilace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="oblast_fibrilace")]
    public BindingList<polozkaCiselnikuType> oblast_fibrilace
    {
      // Returns the live list. Items added to it through any path reach the ListChanged handler
      // that the setter attached.
      get
      {
        return this._oblast_fibrilace;
      }
      set
      {
        // Assigning the same list instance does nothing: no re-parenting, no new handler, no
        // event.
        if ((value != (this._oblast_fibrilace))) {
          // The field is stored first because the handler and the attach step below read the list
          // back through the property.
          this._oblast_fibrilace = value;

          // Setup new collection
          if (value != null) {
            foreach(var item in value) {
              // Items already in the assigned list are re-parented to this object.
              item.__Parent = this;
            }

            // The handler is declared first and assigned next, so the delegate can refer to its
            // own variable.
            ListChangedEventHandler listChanged = null;
            listChanged = delegate(object sender, ListChangedEventArgs e) {
              // Only ItemAdded sets a parent. The null check is needed because BindingList accepts
              // null items. Every kind of change still notifies the listener.
              if ((e.ListChangedType == ListChangedType.ItemAdded) && oblast_fibrilace[e.NewIndex] != null) {
                oblast_fibrilace[e.NewIndex].__Parent = this;
              }
              // NotifyListener gets the list name for every ListChanged kind, including deletions
              // and resets, not only for additions.
              this.NotifyListener(new PropertyChangedEventArgs("oblast_fibrilace"));
            };
            // The handler is attached through the property, which at this point returns the value
            // just stored.
            this.oblast_fibrilace.ListChanged += listChanged;
          }
          // PropertyChanged is raised for the list swap itself. Later edits inside the list reach
          // only NotifyListener.
          this.NotifyPropertyChanged("oblast_fibrilace");
        }
      }
    }
    const string _pricina_kt_Label = "pricina_kt";
    const string _pricina_kt_Description = @"Základní příčina komorové tachykardie (6.), dle číselníku";
    [System.Xml.Serialization.XmlElement(ElementName="pricina_kt")]
    [obvaRel.Util.Field(Label = "pricina_kt", Description = "Základní příčina komorové tachykardie (6.), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:pricina_kt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="pricina_kt")]
    public BindingList<polozkaCiselnikuType> pricina_kt
    {
      get
      {
        return this._pricina_kt;
      }
      set
      {
        // Same setup as oblast_fibrilace: skip the same instance, re-parent the items, attach the
        // handler, then raise PropertyChanged.
        if ((value != (this._pricina_kt))) {
          this._pricina_kt = value;

          // Setup new collection
          if (value != null) {
            foreach(var item in value) {
              item.__Parent = this;
            }

            ListChangedEventHandler listChanged = null;
            listChanged = delegate(object sender, ListChangedEventArgs e) {
              if ((e.ListChangedType == ListChangedType.ItemAdded) && pricina_kt[e.NewIndex] != null) {
                pricina_kt[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("pricina_kt"));
            };
            this.pricina_kt.ListChanged += listChanged;
          }
          this.NotifyPropertyChanged("pricina_kt");
        }
      }
    }
    const string _lokal_kt_Label = "lokal_kt";
    const string _lokal_kt_Description = @"Lokalizace komorové tachykardie (6.), dle číselníku";
    [System.Xml.Serialization.XmlElement(ElementName="lokal_kt")]
    [obvaRel.Util.Field(Label = "lokal_kt", Description = "Lokalizace komorové tachykardie (6.), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:lokal_kt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="lokal_kt")]
    public BindingList<polozkaCiselnikuType> lokal_kt
    {
      get
      {
        return this._lokal_kt;
      }
      set
      {
        // Same setup as oblast_fibrilace, using the lokal_kt name for both notifications.
        if ((value != (this._lokal_kt))) {
          this._lokal_kt = value;

          // Setup new collection
          if (value != null) {
            foreach(var item in value) {
              item.__Parent = this;
            }

            ListChangedEventHandler listChanged = null;
            listChanged = delegate(object sender, ListChangedEventArgs e) {
              if ((e.ListChangedType == ListChangedType.ItemAdded) && lokal_kt[e.NewIndex] != null) {
                lokal_kt[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("lokal_kt"));
            };
            this.lokal_kt.ListChanged += listChanged;
          }
          this.NotifyPropertyChanged("lokal_kt");
        }
      }
    }
    const string _typ_s_tachykardie_Label = "typ_s_tachykardie";
    const string _typ_s_tachykardie_Description = @"Typ síňové tachykardie (7.), dle číselníku";
    [System.Xml.Serialization.XmlElement(ElementName="typ_s_tachykardie")]
    [obvaRel.Util.Field(Label = "typ_s_tachykardie", Description = "Typ síňové tachykardie (7.), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:typ_s_tachykardie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="typ_s_tachykardie")]
    public BindingList<polozkaCiselnikuType> typ_s_tachykardie
    {
      get
      {
        return this._typ_s_tachykardie;
      }
      set
      {
        // Same setup as oblast_fibrilace, using the typ_s_tachykardie name for both notifications.
        if ((value != (this._typ_s_tachykardie))) {
          this._typ_s_tachykardie = value;

          // Setup new collection
          if (value != null) {
            foreach(var item in value) {
              item.__Parent = this;
            }

            ListChangedEventHandler listChanged = null;
            listChanged = delegate(object sender, ListChangedEventArgs e) {
              if ((e.ListChangedType == ListChangedType.ItemAdded) && typ_s_tachykardie[e.NewIndex] != null) {
                typ_s_tachykardie[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("typ_s_tachykardie"));
            };
            this.typ_s_tachykardie.ListChanged += listChanged;
          }
          this.NotifyPropertyChanged("typ_s_tachykardie");
        }
      }
    }
    const string _ablace_bradyarytmie_Label = "ablace_bradyarytmie";
    const string _ablace_bradyarytmie_Description = @"Ablace bradyarytmie (8.), dle číselníku";
    [System.Xml.Serialization.XmlElement(ElementName="ablace_bradyarytmie")]
    [obvaRel.Util.Field(Label = "ablace_bradyarytmie", Description = "Ablace bradyarytmie (8.), dle číselníku ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:ablace_bradyarytmie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="ablace_bradyarytmie")]
    public BindingList<polozkaCiselnikuType> ablace_bradyarytmie
    {
      get
      {
        return this._ablace_bradyarytmie;
      }
      set
      {
        // Same setup as oblast_fibrilace. Deserialize assigns this list last.
        if ((value != (this._ablace_bradyarytmie))) {
          this._ablace_bradyarytmie = value;

          // Setup new collection
          if (value != null) {
            foreach(var item in value) {
              item.__Parent = this;
            }

            ListChangedEventHandler listChanged = null;
            listChanged = delegate(object sender, ListChangedEventArgs e) {
              if ((e.ListChangedType == ListChangedType.ItemAdded) && ablace_bradyarytmie[e.NewIndex] != null) {
                ablace_bradyarytmie[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("ablace_bradyarytmie"));
            };
            this.ablace_bradyarytmie.ListChanged += listChanged;
          }
          this.NotifyPropertyChanged("ablace_bradyarytmie");
        }
      }
    }
    const string _flutter_sini_Label = "flutter_sini";
    const string _flutter_sini_Description = @"1. Flutter síní I. typu (pouze pro typ výkonu 8)";
    [System.Runtime.Serialization.DataMember(Name="flutter_sini")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="flutter_sini")]
    [obvaRel.Util.Field(Label = "flutter_sini", Description = "1. Flutter síní I. typu (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:flutter_sini", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string flutter_sini
    {
      get
      {
        return this._flutter_sini;
      }
      set
      {
        // String != compares by value, so assigning an equal string raises nothing, while
        // switching between null and "" counts as a change.
        if ((value != (this._flutter_sini))) {
          this._flutter_sini = value;
          this.NotifyPropertyChanged("flutter_sini");
        }
      }
    }
    const string _avnrt_Label = "avnrt";
    const string _avnrt_Description = @"2. AVNRT (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "avnrt", Description = "2. AVNRT (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:avnrt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="avnrt")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="avnrt")]
    public string avnrt
    {
      get
      {
        return this._avnrt;
      }
      set
      {
        // Same change check as flutter_sini. Every string property below follows this pattern.
        if ((value != (this._avnrt))) {
          this._avnrt = value;
          this.NotifyPropertyChanged("avnrt");
        }
      }
    }
    const string _ablace_av_Label = "ablace_av";
    const string _ablace_av_Description = @"3. Ablace AV junkce pro síňová tachyarytmii (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "ablace_av", Description = "3. Ablace AV junkce pro síňová tachyarytmii (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:ablace_av", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="ablace_av")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="ablace_av")]
    public string ablace_av
    {
      get
      {
        return this._ablace_av;
      }
      set
      {
        if ((value != (this._ablace_av))) {
          this._ablace_av = value;
          this.NotifyPropertyChanged("ablace_av");
        }
      }
    }
    const string _fibrilace_Label = "fibrilace";
    const string _fibrilace_Description = @"4. Fibrilace síní (selektivní ablace) (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "fibrilace", Description = "4. Fibrilace síní (selektivní ablace) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:fibrilace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="fibrilace")]
    [System.Runtime.Serialization.DataMember(Name="fibrilace")]
    public string fibrilace
    {
      get
      {
        return this._fibrilace;
      }
      set
      {
        if ((value != (this._fibrilace))) {
          this._fibrilace = value;
          this.NotifyPropertyChanged("fibrilace");
        }
      }
    }
    const string _typ_fibrilace_Label = "typ_fibrilace";
    const string _typ_fibrilace_Description = @"Typ fibrilace síní, dle číselníku";
    /// <summary>
    /// Unlike the string properties, this one has no XmlAttribute attribute. Serialize and
    /// Deserialize still handle typ_fibrilace as an XML attribute by hand.
    /// </summary>
    [obvaRel.Util.Field(Label = "typ_fibrilace", Description = "Typ fibrilace síní, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:typ_fibrilace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="typ_fibrilace")]
    public System.Numerics.BigInteger? typ_fibrilace
    {
      get
      {
        return this._typ_fibrilace;
      }
      set
      {
        // Nullable comparison, so a change between null and a value also raises PropertyChanged.
        if ((value != (this._typ_fibrilace))) {
          this._typ_fibrilace = value;
          this.NotifyPropertyChanged("typ_fibrilace");
        }
      }
    }
    const string _pd_Label = "pd";
    const string _pd_Description = @"5. Přídatná dráha (PD) (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "pd", Description = "5. Přídatná dráha (PD) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:pd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="pd")]
    [System.Runtime.Serialization.DataMember(Name="pd")]
    public string pd
    {
      get
      {
        return this._pd;
      }
      set
      {
        if ((value != (this._pd))) {
          this._pd = value;
          this.NotifyPropertyChanged("pd");
        }
      }
    }
    const string _typ_pd_Label = "typ_pd";
    const string _typ_pd_Description = @"Typ přídatné dráhy (hodnoty: 1 - Manifestní/ 2 - Skrytá) (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "typ_pd", Description = "Typ přídatné dráhy (hodnoty: 1 - Manifestní/ 2 - Skrytá) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"1", "2"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:typ_pd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="typ_pd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="typ_pd")]
    public string typ_pd
    {
      get
      {
        return this._typ_pd;
      }
      set
      {
        if ((value != (this._typ_pd))) {
          this._typ_pd = value;
          this.NotifyPropertyChanged("typ_pd");
        }
      }
    }
    const string _lokal_pd_Label = "lokal_pd";
    const string _lokal_pd_Description = @"Lokalizace přídatné dráhy, dle číselníku";
    /// <summary>
    /// Like typ_fibrilace, this has no XmlAttribute attribute and is handled as an attribute only
    /// by the hand-written Serialize and Deserialize.
    /// </summary>
    [obvaRel.Util.Field(Label = "lokal_pd", Description = "Lokalizace přídatné dráhy, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:lokal_pd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="lokal_pd")]
    public System.Numerics.BigInteger? lokal_pd
    {
      get
      {
        return this._lokal_pd;
      }
      set
      {
        if ((value != (this._lokal_pd))) {
          this._lokal_pd = value;
          this.NotifyPropertyChanged("lokal_pd");
        }
      }
    }
    const string _spojka_upr_Label = "spojka_upr";
    const string _spojka_upr_Description = @"Spojka - upřesnění (pouze pro typ výkonu 8)";
    /// <summary>
    /// DataAnnotations MaxLength(100) repeats the upper bound that ValidateSpojka_upr checks. The
    /// lower bound of 1 appears only in the Field attribute and in the validator.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="spojka_upr")]
    [obvaRel.Util.Field(Label = "spojka_upr", Description = "Spojka - upřesnění (pouze pro typ výkonu 8)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:spojka_upr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="spojka_upr")]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    public string spojka_upr
    {
      get
      {
        return this._spojka_upr;
      }
      set
      {
        if ((value != (this._spojka_upr))) {
          this._spojka_upr = value;
          this.NotifyPropertyChanged("spojka_upr");
        }
      }
    }
    const string _dalsi_spojka_Label = "dalsi_spojka";
    const string _dalsi_spojka_Description = @"Další spojka (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "dalsi_spojka", Description = "Další spojka (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:dalsi_spojka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="dalsi_spojka")]
    [System.Runtime.Serialization.DataMember(Name="dalsi_spojka")]
    public string dalsi_spojka
    {
      get
      {
        return this._dalsi_spojka;
      }
      set
      {
        if ((value != (this._dalsi_spojka))) {
          this._dalsi_spojka = value;
          this.NotifyPropertyChanged("dalsi_spojka");
        }
      }
    }
    const string _dalsi_spojka_upr_Label = "dalsi_spojka_upr";
    const string _dalsi_spojka_upr_Description = @"Další spojka - upřesnění (pouze pro typ výkonu 8)";
    /// <summary>
    /// Carries the same pair of limits as spojka_upr: MaxLength 100 in DataAnnotations, and 1 to
    /// 100 in the Field attribute and in ValidateDalsi_spojka_upr.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="dalsi_spojka_upr")]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    [obvaRel.Util.Field(Label = "dalsi_spojka_upr", Description = "Další spojka - upřesnění (pouze pro typ výkonu 8)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:dalsi_spojka_upr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="dalsi_spojka_upr")]
    public string dalsi_spojka_upr
    {
      get
      {
        return this._dalsi_spojka_upr;
      }
      set
      {
        if ((value != (this._dalsi_spojka_upr))) {
          this._dalsi_spojka_upr = value;
          this.NotifyPropertyChanged("dalsi_spojka_upr");
        }
      }
    }
    const string _kt_Label = "kt";
    const string _kt_Description = @"6. Komorová tachyarytmie (KT) (pouze pro typ výkonu 8)";
    [System.Runtime.Serialization.DataMember(Name="kt")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="kt")]
    [obvaRel.Util.Field(Label = "kt", Description = "6. Komorová tachyarytmie (KT) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:kt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string kt
    {
      get
      {
        return this._kt;
      }
      set
      {
        if ((value != (this._kt))) {
          this._kt = value;
          this.NotifyPropertyChanged("kt");
        }
      }
    }
    const string _typ_kt_Label = "typ_kt";
    const string _typ_kt_Description = @"Typ komorové tachykardie (možnost výběru obou hodnot, 1 Tachykardie, 2 Extrasystoly, 3 obojí) (pouze pro typ výkonu 8)";
    /// <summary>
    /// The Enumeration list in the Field attribute matches the set that ValidateTyp_kt checks.
    /// </summary>
    [obvaRel.Util.Field(Label = "typ_kt", Description = "Typ komorové tachykardie (možnost výběru obou hodnot, 1 Tachykardie, 2 Extrasystoly, 3 obojí) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"1", "2", "3"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:typ_kt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="typ_kt")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="typ_kt")]
    public string typ_kt
    {
      get
      {
        return this._typ_kt;
      }
      set
      {
        if ((value != (this._typ_kt))) {
          this._typ_kt = value;
          this.NotifyPropertyChanged("typ_kt");
        }
      }
    }
    const string _pricina_kt_jina_Label = "pricina_kt_jina";
    const string _pricina_kt_jina_Description = @"Jiná základní příčina komorové tachykardie - upřesnění";
    [System.Xml.Serialization.XmlAttribute(AttributeName="pricina_kt_jina")]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    [System.Runtime.Serialization.DataMember(Name="pricina_kt_jina")]
    [obvaRel.Util.Field(Label = "pricina_kt_jina", Description = "Jiná základní příčina komorové tachykardie - upřesnění", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:pricina_kt_jina", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public string pricina_kt_jina
    {
      get
      {
        return this._pricina_kt_jina;
      }
      set
      {
        if ((value != (this._pricina_kt_jina))) {
          this._pricina_kt_jina = value;
          this.NotifyPropertyChanged("pricina_kt_jina");
        }
      }
    }
    const string _lokal_kt_jina_Label = "lokal_kt_jina";
    const string _lokal_kt_jina_Description = @"Jiná lokalizace komorové tachykardie - upřesnění (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "lokal_kt_jina", Description = "Jiná lokalizace komorové tachykardie - upřesnění (pouze pro typ výkonu 8)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:lokal_kt_jina", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    [System.Xml.Serialization.XmlAttribute(AttributeName="lokal_kt_jina")]
    [System.Runtime.Serialization.DataMember(Name="lokal_kt_jina")]
    public string lokal_kt_jina
    {
      get
      {
        return this._lokal_kt_jina;
      }
      set
      {
        if ((value != (this._lokal_kt_jina))) {
          this._lokal_kt_jina = value;
          this.NotifyPropertyChanged("lokal_kt_jina");
        }
      }
    }
    const string _s_tachykardie_Label = "s_tachykardie";
    const string _s_tachykardie_Description = @"7. Síňová tachykardie (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "s_tachykardie", Description = "7. Síňová tachykardie (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:s_tachykardie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="s_tachykardie")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="s_tachykardie")]
    public string s_tachykardie
    {
      get
      {
        return this._s_tachykardie;
      }
      set
      {
        if ((value != (this._s_tachykardie))) {
          this._s_tachykardie = value;
          this.NotifyPropertyChanged("s_tachykardie");
        }
      }
    }
    const string _bradyarytmie_Label = "bradyarytmie";
    const string _bradyarytmie_Description = @"8. Bradyarytmie (pouze pro typ výkonu 8)";
    [System.Runtime.Serialization.DataMember(Name="bradyarytmie")]
    [obvaRel.Util.Field(Label = "bradyarytmie", Description = "8. Bradyarytmie (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:bradyarytmie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="bradyarytmie")]
    public string bradyarytmie
    {
      get
      {
        return this._bradyarytmie;
      }
      set
      {
        if ((value != (this._bradyarytmie))) {
          this._bradyarytmie = value;
          this.NotifyPropertyChanged("bradyarytmie");
        }
      }
    }
    const string _porucha_bradyarytmie_Label = "porucha_bradyarytmie";
    const string _porucha_bradyarytmie_Description = @"Porucha uzlu (možnost výběru obou hodnot, (hodnoty: 1 - Porucha SA uzlu, 2 - Porucha AV uzlu, 3 - obojí) (pouze pro typ výkonu 8)";
    /// <summary>
    /// The Enumeration list in the Field attribute matches the set that
    /// ValidatePorucha_bradyarytmie checks.
    /// </summary>
    [obvaRel.Util.Field(Label = "porucha_bradyarytmie", Description = "Porucha uzlu (možnost výběru obou hodnot, (hodnoty: 1 - Porucha SA uzlu, 2 - Porucha AV uzlu, 3 - obojí) (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"1", "2", "3"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:porucha_bradyarytmie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataMember(Name="porucha_bradyarytmie")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="porucha_bradyarytmie")]
    public string porucha_bradyarytmie
    {
      get
      {
        return this._porucha_bradyarytmie;
      }
      set
      {
        if ((value != (this._porucha_bradyarytmie))) {
          this._porucha_bradyarytmie = value;
          this.NotifyPropertyChanged("porucha_bradyarytmie");
        }
      }
    }
    const string _jina_arytmie_Label = "jina_arytmie";
    const string _jina_arytmie_Description = @"9. Jiná arytmie (pouze pro typ výkonu 8)";
    [obvaRel.Util.Field(Label = "jina_arytmie", Description = "9. Jiná arytmie (pouze pro typ výkonu 8)", Optional = true, Enumeration = new string[] {"0", "1"}, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:jina_arytmie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="jina_arytmie")]
    [System.Runtime.Serialization.DataMember(Name="jina_arytmie")]
    public string jina_arytmie
    {
      get
      {
        return this._jina_arytmie;
      }
      set
      {
        if ((value != (this._jina_arytmie))) {
          this._jina_arytmie = value;
          this.NotifyPropertyChanged("jina_arytmie");
        }
      }
    }
    const string _jina_arytmie_upr_Label = "jina_arytmie_upr";
    const string _jina_arytmie_upr_Description = @"Jiná arytmie - upřesnění (pouze pro typ výkonu 8)";
    [System.Runtime.Serialization.DataMember(Name="jina_arytmie_upr")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="jina_arytmie_upr")]
    [obvaRel.Util.Field(Label = "jina_arytmie_upr", Description = "Jiná arytmie - upřesnění (pouze pro typ výkonu 8)", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:jina_arytmie_upr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    public string jina_arytmie_upr
    {
      get
      {
        return this._jina_arytmie_upr;
      }
      set
      {
        if ((value != (this._jina_arytmie_upr))) {
          this._jina_arytmie_upr = value;
          this.NotifyPropertyChanged("jina_arytmie_upr");
        }
      }
    }
    /// <summary>
    /// XmlIgnore overrides the XmlElement attribute, so the parent link is never written by
    /// XmlSerializer.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aarytmieType:__Parent")]
    [System.Xml.Serialization.XmlIgnore()]
    public object __Parent { get; set; }

    /// <summary>
    /// Returns dest, so it can be used inside Select when the lists are copied. Block,
    /// AccessControl and __Parent are not copied, but the list setters on dest set each copied
    /// item's __Parent to dest.
    /// </summary>
    public aarytmieType CopyTo(aarytmieType dest, MappingContext ctx)
    {
      // If dest was already filled in this context, it is returned as is. This stops repeated
      // copying of shared or cyclic references.
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Scalars are copied first. Their setters raise change notifications on dest.
      this.CopyToAtomic(dest);
      // A null or empty source list leaves dest's list untouched. Each item is copied into the
      // instance the context maps it to, so one source item shared in two places becomes one copy.
      if ((this.oblast_fibrilace != null) && this.oblast_fibrilace.Any()) dest.oblast_fibrilace = this.oblast_fibrilace.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
      // The copied items are assigned to dest as a whole list through dest's setter, which parents
      // them to dest and raises PropertyChanged on dest.
      if ((this.pricina_kt != null) && this.pricina_kt.Any()) dest.pricina_kt = this.pricina_kt.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
      if ((this.lokal_kt != null) && this.lokal_kt.Any()) dest.lokal_kt = this.lokal_kt.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
      if ((this.typ_s_tachykardie != null) && this.typ_s_tachykardie.Any()) dest.typ_s_tachykardie = this.typ_s_tachykardie.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
      if ((this.ablace_bradyarytmie != null) && this.ablace_bradyarytmie.Any()) dest.ablace_bradyarytmie = this.ablace_bradyarytmie.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
      // The AfterCopy hook runs only after the scalars and all lists are in place.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// The return type is object because ICloneable requires it, so callers cast the result back to
    /// aarytmieType.
    /// </summary>
    public object Clone()
    {
      // The fresh target comes from the parameterless constructor, so its lists are empty whenever
      // the source lists are empty or null. Each Clone uses a new context.
      return this.CopyTo(new aarytmieType(), new MappingContext());
    }
    /// <summary>
    /// Only the scalar fields are copied here; lists, Block, AccessControl and __Parent are not.
    /// </summary>
    public aarytmieType CopyToAtomic(aarytmieType dest)
    {
      // Each assignment goes through dest's setter, so dest raises PropertyChanged for every field
      // whose value differs from its current one.
      dest.flutter_sini = this.flutter_sini;
      dest.avnrt = this.avnrt;
      dest.ablace_av = this.ablace_av;
      dest.fibrilace = this.fibrilace;
      // BigInteger? is a value type, so dest receives its own copy of the number.
      dest.typ_fibrilace = this.typ_fibrilace;
      dest.pd = this.pd;
      dest.typ_pd = this.typ_pd;
      dest.lokal_pd = this.lokal_pd;
      dest.spojka_upr = this.spojka_upr;
      dest.dalsi_spojka = this.dalsi_spojka;
      dest.dalsi_spojka_upr = this.dalsi_spojka_upr;
      dest.kt = this.kt;
      dest.typ_kt = this.typ_kt;
      dest.pricina_kt_jina = this.pricina_kt_jina;
      dest.lokal_kt_jina = this.lokal_kt_jina;
      dest.s_tachykardie = this.s_tachykardie;
      dest.bradyarytmie = this.bradyarytmie;
      dest.porucha_bradyarytmie = this.porucha_bradyarytmie;
      dest.jina_arytmie = this.jina_arytmie;
      dest.jina_arytmie_upr = this.jina_arytmie_upr;
      return dest;
    }

    /// <summary>
    /// For example, with only kt "1" and typ_kt "2" set and all lists empty, the result is "1, 2".
    /// List items contribute their own ToString text.
    /// </summary>
    public override string ToString()
    {
      // Lists are joined with ", ", and null scalars become "".
      string[] atc = new [] { (this.oblast_fibrilace == null) ? "" : this.oblast_fibrilace.Select(o => o + "").Join(", "),(this.pricina_kt == null) ? "" : this.pricina_kt.Select(o => o + "").Join(", "),(this.lokal_kt == null) ? "" : this.lokal_kt.Select(o => o + "").Join(", "),(this.typ_s_tachykardie == null) ? "" : this.typ_s_tachykardie.Select(o => o + "").Join(", "),(this.ablace_bradyarytmie == null) ? "" : this.ablace_bradyarytmie.Select(o => o + "").Join(", "),(this.flutter_sini + ""),(this.avnrt + ""),(this.ablace_av + ""),(this.fibrilace + ""),(this.typ_fibrilace + ""),(this.pd + ""),(this.typ_pd + ""),(this.lokal_pd + ""),(this.spojka_upr + ""),(this.dalsi_spojka + ""),(this.dalsi_spojka_upr + ""),(this.kt + ""),(this.typ_kt + ""),(this.pricina_kt_jina + ""),(this.lokal_kt_jina + ""),(this.s_tachykardie + ""),(this.bradyarytmie + ""),(this.porucha_bradyarytmie + ""),(this.jina_arytmie + ""),(this.jina_arytmie_upr + "")};
      // Empty parts are dropped, so the text does not show which fields were set.
      return atc.Where(o => o != "").Join(", ");
    }
    /// <summary>
    /// Builds a display tree: each present scalar becomes a leaf node carrying Value text, and each
    /// list item becomes a child node that the item fills in itself.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      // Without a shared map each call has its own, so repeated objects are detected only within
      // one call.
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      // A caller embedding this object passes its own prepared node, whose Name, Index and
      // occurrence limits are kept. Otherwise a root named aarytmieType is created.
      if (_n == null) _n = new obvaRel.Xsd.Node() {
          Name =  "aarytmieType"
      };
      // n receives the node already recorded for this object in ctx, if there is one.
      obvaRel.Xsd.Node n;
      {
        // An object already mapped reuses that node's children under _n and returns early. This
        // keeps shared objects and cycles from being expanded again.
        var ok = ctx.TryGetNode(this, out n);
        if (ok) {
          _n.AddChildrenFromTypeNode(n);
          return _n;
        }
        // The node is registered before the children are added, so a reference back to this object
        // inside a child hits the early return.
        ctx.AddNode(this, _n);
      }
      // Absent scalars add no node. A present one always has MinOccurs 0 and MaxOccurs 1.
      if (this.flutter_sini != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "flutter_sini",
          Label =  _flutter_sini_Label,
          Description =  _flutter_sini_Description,
          Value =  this.flutter_sini + "",
          ValueObj =  this.flutter_sini,
          MinOccurs =  0,
          MaxOccurs =  1});
      // Value holds the text form and ValueObj the raw value. For string fields both hold the same
      // text.
      if (this.avnrt != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "avnrt",
          Label =  _avnrt_Label,
          Description =  _avnrt_Description,
          Value =  this.avnrt + "",
          ValueObj =  this.avnrt,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.ablace_av != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "ablace_av",
          Label =  _ablace_av_Label,
          Description =  _ablace_av_Description,
          Value =  this.ablace_av + "",
          ValueObj =  this.ablace_av,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.fibrilace != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "fibrilace",
          Label =  _fibrilace_Label,
          Description =  _fibrilace_Description,
          Value =  this.fibrilace + "",
          ValueObj =  this.fibrilace,
          MinOccurs =  0,
          MaxOccurs =  1});
      // Value uses the BigInteger text, so for example 7 becomes "7". ValueObj keeps the nullable
      // number itself.
      if (this.typ_fibrilace.HasValue) _n.Add(new obvaRel.Xsd.Node {
          Name =  "typ_fibrilace",
          Label =  _typ_fibrilace_Label,
          Description =  _typ_fibrilace_Description,
          Value =  this.typ_fibrilace + "",
          ValueObj =  this.typ_fibrilace,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.pd != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "pd",
          Label =  _pd_Label,
          Description =  _pd_Description,
          Value =  this.pd + "",
          ValueObj =  this.pd,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.typ_pd != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "typ_pd",
          Label =  _typ_pd_Label,
          Description =  _typ_pd_Description,
          Value =  this.typ_pd + "",
          ValueObj =  this.typ_pd,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.lokal_pd.HasValue) _n.Add(new obvaRel.Xsd.Node {
          Name =  "lokal_pd",
          Label =  _lokal_pd_Label,
          Description =  _lokal_pd_Description,
          Value =  this.lokal_pd + "",
          ValueObj =  this.lokal_pd,
          MinOccurs =  0,
          MaxOccurs =  1});
      // An empty string still adds a node here, because only null is skipped.
      if (this.spojka_upr != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "spojka_upr",
          Label =  _spojka_upr_Label,
          Description =  _spojka_upr_Description,
          Value =  this.spojka_upr + "",
          ValueObj =  this.spojka_upr,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.dalsi_spojka != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "dalsi_spojka",
          Label =  _dalsi_spojka_Label,
          Description =  _dalsi_spojka_Description,
          Value =  this.dalsi_spojka + "",
          ValueObj =  this.dalsi_spojka,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.dalsi_spojka_upr != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "dalsi_spojka_upr",
          Label =  _dalsi_spojka_upr_Label,
          Description =  _dalsi_spojka_upr_Description,
          Value =  this.dalsi_spojka_upr + "",
          ValueObj =  this.dalsi_spojka_upr,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.kt != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "kt",
          Label =  _kt_Label,
          Description =  _kt_Description,
          Value =  this.kt + "",
          ValueObj =  this.kt,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.typ_kt != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "typ_kt",
          Label =  _typ_kt_Label,
          Description =  _typ_kt_Description,
          Value =  this.typ_kt + "",
          ValueObj =  this.typ_kt,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.pricina_kt_jina != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "pricina_kt_jina",
          Label =  _pricina_kt_jina_Label,
          Description =  _pricina_kt_jina_Description,
          Value =  this.pricina_kt_jina + "",
          ValueObj =  this.pricina_kt_jina,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.lokal_kt_jina != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "lokal_kt_jina",
          Label =  _lokal_kt_jina_Label,
          Description =  _lokal_kt_jina_Description,
          Value =  this.lokal_kt_jina + "",
          ValueObj =  this.lokal_kt_jina,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.s_tachykardie != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "s_tachykardie",
          Label =  _s_tachykardie_Label,
          Description =  _s_tachykardie_Description,
          Value =  this.s_tachykardie + "",
          ValueObj =  this.s_tachykardie,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.bradyarytmie != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "bradyarytmie",
          Label =  _bradyarytmie_Label,
          Description =  _bradyarytmie_Description,
          Value =  this.bradyarytmie + "",
          ValueObj =  this.bradyarytmie,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.porucha_bradyarytmie != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "porucha_bradyarytmie",
          Label =  _porucha_bradyarytmie_Label,
          Description =  _porucha_bradyarytmie_Description,
          Value =  this.porucha_bradyarytmie + "",
          ValueObj =  this.porucha_bradyarytmie,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.jina_arytmie != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "jina_arytmie",
          Label =  _jina_arytmie_Label,
          Description =  _jina_arytmie_Description,
          Value =  this.jina_arytmie + "",
          ValueObj =  this.jina_arytmie,
          MinOccurs =  0,
          MaxOccurs =  1});
      if (this.jina_arytmie_upr != null) _n.Add(new obvaRel.Xsd.Node {
          Name =  "jina_arytmie_upr",
          Label =  _jina_arytmie_upr_Label,
          Description =  _jina_arytmie_upr_Description,
          Value =  this.jina_arytmie_upr + "",
          ValueObj =  this.jina_arytmie_upr,
          MinOccurs =  0,
          MaxOccurs =  1});
      // List items follow all the scalars in the tree, in the same list order as in Serialize.
      if (this.oblast_fibrilace != null) {

        // iterate collection
        int i = 0;
        // Only items implementing ITree are added. i counts the items added, so it starts at 0 and
        // has no gaps.
        foreach (var o in this.oblast_fibrilace.OfType<obvaRel.Xsd.ITree>())
        {
          obvaRel.Xsd.ITree p;
          // ToNode is called on the item, not on this object, with the same ctx so that shared
          // items are recognised across the whole tree.
          p = o;
          // The item fills the node prepared here with its own children, and that node is then
          // added to _n.
          _n.Add(p.ToNode(new obvaRel.Xsd.Node {
            Name = "oblast_fibrilace",
            Label = _oblast_fibrilace_Label,
            Description = _oblast_fibrilace_Description,
            ValueObj = p,
            Index = i,
            MinOccurs = 0,
            MaxOccurs = Int32.MaxValue}, ctx));
          // For example, three items get Index 0, 1 and 2, while Validate names the same items
          // [1], [2] and [3].
          i++;
        }
      }
      if (this.pricina_kt != null) {

        // iterate collection
        int i = 0;
        // Same as oblast_fibrilace, using the pricina_kt label and description.
        foreach (var o in this.pricina_kt.OfType<obvaRel.Xsd.ITree>())
        {
          obvaRel.Xsd.ITree p;
          p = o;
          _n.Add(p.ToNode(new obvaRel.Xsd.Node {
            Name = "pricina_kt",
            Label = _pricina_kt_Label,
            Description = _pricina_kt_Description,
            ValueObj = p,
            Index = i,
            MinOccurs = 0,
            MaxOccurs = Int32.MaxValue}, ctx));
          i++;
        }
      }
      if (this.lokal_kt != null) {

        // iterate collection
        int i = 0;
        // Same as oblast_fibrilace, using the lokal_kt label and description.
        foreach (var o in this.lokal_kt.OfType<obvaRel.Xsd.ITree>())
        {
          obvaRel.Xsd.ITree p;
          p = o;
          _n.Add(p.ToNode(new obvaRel.Xsd.Node {
            Name = "lokal_kt",
            Label = _lokal_kt_Label,
            Description = _lokal_kt_Description,
            ValueObj = p,
            Index = i,
            MinOccurs = 0,
            MaxOccurs = Int32.MaxValue}, ctx));
          i++;
        }
      }
      if (this.typ_s_tachykardie != null) {

        // iterate collection
        int i = 0;
        // Same as oblast_fibrilace, using the typ_s_tachykardie label and description.
        foreach (var o in this.typ_s_tachykardie.OfType<obvaRel.Xsd.ITree>())
        {
          obvaRel.Xsd.ITree p;
          p = o;
          _n.Add(p.ToNode(new obvaRel.Xsd.Node {
            Name = "typ_s_tachykardie",
            Label = _typ_s_tachykardie_Label,
            Description = _typ_s_tachykardie_Description,
            ValueObj = p,
            Index = i,
            MinOccurs = 0,
            MaxOccurs = Int32.MaxValue}, ctx));
          i++;
        }
      }
      if (this.ablace_bradyarytmie != null) {

        // iterate collection
        int i = 0;
        // Same as oblast_fibrilace. These items are the last children added to _n.
        foreach (var o in this.ablace_bradyarytmie.OfType<obvaRel.Xsd.ITree>())
        {
          obvaRel.Xsd.ITree p;
          p = o;
          _n.Add(p.ToNode(new obvaRel.Xsd.Node {
            Name = "ablace_bradyarytmie",
            Label = _ablace_bradyarytmie_Label,
            Description = _ablace_bradyarytmie_Description,
            ValueObj = p,
            Index = i,
            MinOccurs = 0,
            MaxOccurs = Int32.MaxValue}, ctx));
          i++;
        }
      }
      // ValueObj is set last, on both the new and the caller-supplied node.
      _n.ValueObj = this;
      // Returns the node that was passed in, or the new root, now holding every scalar and list
      // node.
      return _n;
    }
  }
}
