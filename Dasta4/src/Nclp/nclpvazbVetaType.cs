/*
 * Holds one record of thirteen XML attributes (eight strings, three dates and two bounded
 * integers) and moves it between XML, validation, change tracking and a node graph. Deserialize
 * reads the attributes from an XmlReaderEx and skips any child content, while Serialize and
 * SerializeAsElement write them back as attributes in the same order. Every property setter raises
 * PropertyChanged only when the value really changes. The kvalv and klicv setters also announce
 * resolver properties that look those codes up in shared code lists held by DataProvider.
 * GetActions diffs two instances into per-attribute update actions keyed by attribute name, and
 * ProcessDocumentAction applies such an action back using the same names. Validate checks required
 * presence, string lengths and integer ranges, and reports each breach to a ValidationContext
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Numerics;

using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;
using System.Reflection;using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.Nclp
{
    /// <summary>
    /// Druh přemapování/převodu kódů v položkách na číselník nclpvazbMKN
    /// NodeUri: nclpvazbVetaType
    /// <code>
    /// &lt;xsd:complexType name="nclpvazbVetaType"&gt;
    /// &lt;xsd:attribute name="klic12" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="12"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="klic" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="5"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="n90"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="120"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="kvalv" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="2"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="klicv" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="5"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="n90v"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="120"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="tdif"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="5"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="jtdif"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:minLength value="1"&gt; &lt;/xsd:minLength&gt;
    ///       &lt;xsd:maxLength value="1"&gt; &lt;/xsd:maxLength&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="dat_zmen"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:pattern value="((([0-2][0-9])|(3[01]))\.((0[13578])|(1[02]))\.[0-9][0-9][0-9][0-9])|((([0-2][0-9])|(30))\.((0[469])|(11))\.[0-9][0-9][0-9][0-9])|((0[0-2])\.02\.[0-9][0-9][0-9][0-9])"&gt; &lt;/xsd:pattern&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="stav" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:integer"&gt;
    ///       &lt;xsd:maxInclusive value="4"&gt; &lt;/xsd:maxInclusive&gt;
    ///       &lt;xsd:minInclusive value="1"&gt; &lt;/xsd:minInclusive&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="aktual" use="required"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:integer"&gt;
    ///       &lt;xsd:minInclusive value="1"&gt; &lt;/xsd:minInclusive&gt;
    ///       &lt;xsd:maxInclusive value="3"&gt; &lt;/xsd:maxInclusive&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="plati_od"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:pattern value="((([0-2][0-9])|(3[01]))\.((0[13578])|(1[02]))\.[0-9][0-9][0-9][0-9])|((([0-2][0-9])|(30))\.((0[469])|(11))\.[0-9][0-9][0-9][0-9])|((0[0-2])\.02\.[0-9][0-9][0-9][0-9])"&gt; &lt;/xsd:pattern&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;xsd:attribute name="plati_do"&gt;
    ///   &lt;xsd:simpleType&gt;
    ///     &lt;xsd:restriction base="xsd:string"&gt;
    ///       &lt;xsd:pattern value="((([0-2][0-9])|(3[01]))\.((0[13578])|(1[02]))\.[0-9][0-9][0-9][0-9])|((([0-2][0-9])|(30))\.((0[469])|(11))\.[0-9][0-9][0-9][0-9])|((0[0-2])\.02\.[0-9][0-9][0-9][0-9])"&gt; &lt;/xsd:pattern&gt;
    ///     &lt;/xsd:restriction&gt;
    ///   &lt;/xsd:simpleType&gt;
    /// &lt;/xsd:attribute&gt;
    /// &lt;/xsd:complexType&gt;
    /// </code>
    /// </summary>
    [obvaRel.Util.FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", NodeUri = "nclpvazbVetaType")]
    [DataContractAttribute(Name = "nclpvazbVetaType", Namespace = "")]
public class nclpvazbVetaType:  obvaRel.Util.INativeSerializable,   obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpvazbVetaType>, obvaRel.Xsd.IVersioned,  obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
{
    /// <summary>
    /// Single backing delegate for PropertyChanged; the add and remove accessors replace it only
    /// through Interlocked.CompareExchange, and NotifyPropertyChanged invokes it directly.
    /// </summary>
    private PropertyChangedEventHandler PropertyChanged_EventHandler;

    //Access control

    AccessControl _AccessControl;
    /// <summary>
    /// Both access-control fields start null and are created on the first read of AccessControl or
    /// AccessControlPrev, so a freshly deserialized record carries neither until something asks for
    /// it.
    /// </summary>
    AccessControl _AccessControlPrev;
    /// <summary>
    /// Vstupní kód položky (např. MKN 10, 20, 30, 65)
    /// </summary>
    protected string _klic12;
    /// <summary>
    /// Vstupní kombinace MKN a N90
    /// </summary>
    protected string _klic;
    /// <summary>
    /// Vstupní text pro N90
    /// </summary>
    protected string _n90;
    /// <summary>
    /// Číselník dle nclpvtbMKN (nclp.xsd)
    /// </summary>
    protected string _kvalv;
    /// <summary>
    /// Druh mapovaného výsledného číselníku NCLP
    /// </summary>
    protected string _klicv;
    /// <summary>
    /// Výsledný text (nepovinné)
    /// </summary>
    protected string _n90v;
    /// <summary>
    /// Výpočtový tisk
    /// </summary>
    protected string _tdif;
    /// <summary>
    /// Údaj převzatý z číselníku pro výpočtový tisk (0-členění, 1-kód NCLP)
    /// </summary>
    protected string _jtdif;
    /// <summary>
    /// Datum změny
    /// </summary>
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_zmen;
    /// <summary>
    /// Stav: 1-kontrola, 2-schváleno, 3-zrušeno, 4-evidováno
    /// </summary>
    protected System.Nullable<BigInteger> _stav;
    ///<summary>
    /// 1=Session:aktuální, 2=Session:archivní, 3=neaktuální
    ///</summary>
    protected System.Nullable<BigInteger> _aktual;
    /// <summary>
    /// Optional validity start, null when the attribute is absent; GetActions compares it by
    /// HasValue and then by value, like dat_zmen.
    /// </summary>
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
    /// <summary>
    /// Optional validity end, handled exactly like plati_od in serialization, diffing, actions and
    /// node mapping.
    /// </summary>
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

    

    
    /// <summary>
    /// Nastaví defaultní hodnoty pro všechny vlastnosti a subelementy
    /// a povinné i nepovinné (prvním elementům specifikovaným s maxOccur>1)
    /// </summary>
    public nclpvazbVetaType()
    {
        // InitDefaults is virtual, so an override in a derived class runs here before that class's
        // own constructor body has executed.
        InitDefaults();
    }

    /// <summary>
    /// Passing false leaves every field at its CLR default, which is null for all of them;
    /// GetActions uses this to get a blank baseline to diff against.
    /// </summary>
    public nclpvazbVetaType(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }
    
    /// <summary>
    /// Empty in this class, so both constructors yield all-null fields; being virtual, it can be
    /// overridden by a derived class.
    /// </summary>
    public virtual void InitDefaults()
    {

    }



    /// <summary>
    /// Událost, která nastane po změně libovolné vlastnosti
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Lock-free add: take a snapshot of the delegate, build the combined one, and publish it
        // only if the field still holds the snapshot. If another thread changed the list in
        // between, the loop retries from the value it found.
        add
        {
            
            PropertyChangedEventHandler handler_2;
            PropertyChangedEventHandler handler = PropertyChanged_EventHandler;
            do
            {
                handler_2 = handler;
                PropertyChangedEventHandler handler_3 =
                    (PropertyChangedEventHandler)Delegate.Combine(handler_2, value);
                // CompareExchange returns the value it found before the exchange, which equals
                // handler_2 exactly when the swap took place and the loop may end.
                handler = Interlocked.CompareExchange(ref PropertyChanged_EventHandler, handler_3, handler_2);
            }
            while (handler != handler_2);
        }

        // Mirrors add with Delegate.Remove; removing a handler that was never added returns the
        // same delegate, the exchange succeeds unchanged and the loop exits after one pass.
        remove
        {
            PropertyChangedEventHandler handler_2;
            PropertyChangedEventHandler handler = PropertyChanged_EventHandler;
            do
            {
                handler_2 = handler;
                PropertyChangedEventHandler handler_3 = (PropertyChangedEventHandler)Delegate.Remove(handler_2, value);
                handler = Interlocked.CompareExchange(ref PropertyChanged_EventHandler, handler_3, handler_2);
            }
            while (handler != handler_2);
        }
    }

    /// <summary>
    /// Odešle na všechny zaregistrované "listenery" událost "změněna vlastnost"
    /// </summary>
    /// <param name="propertyName">jméno vlastnosti ve které došlo ke změně</param>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        
        // A subscriber that throws is written to Trace and swallowed, so the setter that called
        // this is not aborted; handlers later in the same invocation list are not reached once one
        // throws.
        try
        {
            if (PropertyChanged_EventHandler != null)
                PropertyChanged_EventHandler(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
        // Runs outside the try, after the event, whether or not a handler threw; an exception
        // raised here reaches the caller of the setter.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }



    /// <summary>
    /// Serializuje obsah objektu pomocí daného writeru
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
        // Attributes are written in schema order from the current property values. This must run
        // while the writer is still on a just-opened start element and before any content, because
        // XmlWriter accepts attributes only there.
        XmlUtil.WriteAttribute(xw, klic12, "klic12");
        XmlUtil.WriteAttribute(xw, klic, "klic");
        XmlUtil.WriteAttribute(xw, n90, "n90");
        XmlUtil.WriteAttribute(xw, kvalv, "kvalv");
        XmlUtil.WriteAttribute(xw, klicv, "klicv");
        XmlUtil.WriteAttribute(xw, n90v, "n90v");
        XmlUtil.WriteAttribute(xw, tdif, "tdif");
        XmlUtil.WriteAttribute(xw, jtdif, "jtdif");
        // Date and BigInteger values are turned into strings by XmlConvertAtomic before writing,
        // the reverse of the Date.Parse and TypeParser.ParseBigInteger calls in Deserialize.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_zmen), "dat_zmen");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(stav), "stav");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(aktual), "aktual");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do");



    }

        /// <summary>
    /// Serializuje objekt jako ds:element pomocí daného writeru
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        // The element is named after the type itself and placed in the empty namespace, so
        // CanDeserialize must be given that name and an empty ns to recognise it.
        xw.WriteStartElement("nclpvazbVetaType", "");
        // serialize atributes
        Serialize(xw);

        // Serialize writes only attributes, so XmlWriter may close the element in its short empty
        // form.
        xw.WriteEndElement();
        
    }
    
    /// <summary>
    /// Expects the reader on the record's start element and leaves it on the node that follows the
    /// element's end, or the node that follows the empty element.
    /// </summary>
    public static  nclpvazbVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
        

        // Built through the parameterless constructor, so InitDefaults runs first; each attribute
        // that is found then overwrites its default through the property setter.
        nclpvazbVetaType o = new nclpvazbVetaType();
        

        {if (xr.MoveToAttribute("klic12"))
            xr.Try(()=>o.klic12 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 959);
        if (xr.MoveToAttribute("klic"))
            xr.Try(()=>o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 960);
        if (xr.MoveToAttribute("n90"))
            xr.Try(()=>o.n90 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 961);
        if (xr.MoveToAttribute("kvalv"))
            xr.Try(()=>o.kvalv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 962);
        if (xr.MoveToAttribute("klicv"))
            xr.Try(()=>o.klicv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 963);
        if (xr.MoveToAttribute("n90v"))
            xr.Try(()=>o.n90v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 964);
        if (xr.MoveToAttribute("tdif"))
            xr.Try(()=>o.tdif = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 965);
        if (xr.MoveToAttribute("jtdif"))
            xr.Try(()=>o.jtdif = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 966);
        // A malformed date or integer makes the parse inside the lambda throw, and that lambda is
        // handed to xr.Try together with a schema position. An absent attribute simply leaves its
        // property untouched.
        if (xr.MoveToAttribute("dat_zmen"))
            xr.Try(()=>o.dat_zmen = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 967);
        if (xr.MoveToAttribute("stav"))
            xr.Try(()=>o.stav = new System.Nullable<BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 968);
        if (xr.MoveToAttribute("aktual"))
            xr.Try(()=>o.aktual = new System.Nullable<BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 969);
        if (xr.MoveToAttribute("plati_od"))
            xr.Try(()=>o.plati_od = new System.Nullable<Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 970);
        if (xr.MoveToAttribute("plati_do"))
            xr.Try(()=>o.plati_do = new System.Nullable<Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 971);
        // Moves back from the last attribute to the element node, so that IsEmptyElement and Depth
        // below describe the element and not an attribute.
        xr.MoveToElement(); } 
        // Content of a non-empty element is not interpreted: everything between the start and end
        // tags is read past and dropped.
        if (!xr.IsEmptyElement)
        { // parse if element not empty
            // Depth of the start tag; its matching end tag has the same depth, which is how the
            // skip loop knows where to stop.
            int xt_depth = xr.Depth;
            xr.ObjectParsingStart(o);
            // First step into the content. If this already lands on the end tag, as with an open
            // tag followed directly by its close, the loop below is skipped.
            xr.Read();
            // Each Read then advances until the depth returns to that of the start tag. Example:
            // start tag at depth 3, a child at 4, its text at 5, then the end tag at 3, which
            // stops the loop.
            if (xr.NodeType!= XmlNodeType.EndElement)
            while (xr.Read() && xr.Depth!=xt_depth)
            {
            }
        }
        else
        { // empty elment
            // ObjectParsingStart is called for the empty form too, so every path pairs it with the
            // ObjectParsingEnd call below.
            xr.ObjectParsingStart(o); 
        }
            
        // In both branches the reader now sits on the element's last node, so a single Read leaves
        // it on whatever follows.
        xr.Read(); // move from EndElement or empty element- go to stuff behind it.
        // finalize creation of result object

        xr.ObjectParsingEnd(o);
        return o;
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
        // Only inspects the current node and does not move the reader; the namespace must match
        // exactly, so an element written by SerializeAsElement needs an empty ns.
        return xr.NamespaceURI == ns && xr.LocalName == localName
                     && xr.NodeType == System.Xml.XmlNodeType.Element;
    }


    /// <summary>
    /// Validuje element a jeho všechny elementy
    /// </summary>
    public virtual void  Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index=0)
    {
        
        // Local simple-type attribute validations
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path,anonymous);
        // OnBeforeValidate above and ctx.Validate below are skipped when a derived class calls in
        // with calledFromDerived true, so only the outermost Validate frames the object. Each
        // attribute check only appends violations, so all thirteen run even after a failure and
        // every breach is collected in one pass.
        ValidateKlic12(ctx, path);
        ValidateKlic(ctx, path);
        ValidateN90(ctx, path);
        ValidateKvalv(ctx, path);
        ValidateKlicv(ctx, path);
        ValidateN90v(ctx, path);
        ValidateTdif(ctx, path);
        ValidateJtdif(ctx, path);
        ValidateDat_zmen(ctx, path);
        ValidateStav(ctx, path);
        ValidateAktual(ctx, path);
        ValidatePlati_od(ctx, path);
        ValidatePlati_do(ctx, path);

        // Called last, after every attribute violation has been added to the context.
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    

    /// <summary>
    /// Validuje atribut klic12 elementu nclpvazbVetaType - Vstupní kód položky (např. MKN 10, 20, 30, 65)
    /// </summary>
    public void ValidateKlic12(ValidationContext ctx, string path=null)
    {
        // Required attribute: null yields only a Required violation, and a non-null value is
        // checked against both bounds. Example: an empty string gives MinLength with actual length
        // 0, a 13-character code gives MaxLength with 13, and 1 to 12 characters pass.
        if (klic12!=null) 
        {
            if (klic12.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@klic12]", "MinLength",  "1",  klic12.Length, klic12){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=959} );
            if (klic12.Length>12) 
                ctx.AddViolation(new SchemaViolation(path+"[@klic12]", "MaxLength",  "12",  klic12.Length, klic12){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=959} );
        } else
         ctx.AddViolation(new SchemaViolation(path+"[@klic12]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=959} );
       
    }
    
    /// <summary>
    /// Validuje atribut klic elementu nclpvazbVetaType - Vstupní kombinace MKN a N90
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path=null)
    {
        // Same required pattern as klic12 with an upper bound of 5, so a 6-character value fails
        // MaxLength and null fails Required.
        if (klic!=null) 
        {
            if (klic.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength",  "1",  klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=960} );
            if (klic.Length>5) 
                ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength",  "5",  klic.Length, klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=960} );
        } else
         ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=960} );
       
    }
    
    /// <summary>
    /// Validuje atribut n90 elementu nclpvazbVetaType - Vstupní text pro N90
    /// </summary>
    public void ValidateN90(ValidationContext ctx, string path=null)
    {
        // Optional: null adds nothing, and only a present value is length-checked against 1 to
        // 120.
        if (n90!=null) 
        {
            if (n90.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@n90]", "MinLength",  "1",  n90.Length, n90){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=961} );
            if (n90.Length>120) 
                ctx.AddViolation(new SchemaViolation(path+"[@n90]", "MaxLength",  "120",  n90.Length, n90){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=961} );
        }
    }
    
    /// <summary>
    /// Validuje atribut kvalv elementu nclpvazbVetaType - Číselník dle nclpvtbMKN (nclp.xsd)
    /// </summary>
    public void ValidateKvalv(ValidationContext ctx, string path=null)
    {
        // Required, 1 to 2 characters; only the length is checked here, not whether the code is
        // found by kvalv_RefResolver.
        if (kvalv!=null) 
        {
            if (kvalv.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@kvalv]", "MinLength",  "1",  kvalv.Length, kvalv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=962} );
            if (kvalv.Length>2) 
                ctx.AddViolation(new SchemaViolation(path+"[@kvalv]", "MaxLength",  "2",  kvalv.Length, kvalv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=962} );
        } else
         ctx.AddViolation(new SchemaViolation(path+"[@kvalv]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=962} );
       
    }
    
    /// <summary>
    /// Validuje atribut klicv elementu nclpvazbVetaType - Druh mapovaného výsledného číselníku NCLP
    /// </summary>
    public void ValidateKlicv(ValidationContext ctx, string path=null)
    {
        // Required, 1 to 5 characters; as with kvalv, the lookup done by klicv_RefResolver plays
        // no part in validation.
        if (klicv!=null) 
        {
            if (klicv.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@klicv]", "MinLength",  "1",  klicv.Length, klicv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=963} );
            if (klicv.Length>5) 
                ctx.AddViolation(new SchemaViolation(path+"[@klicv]", "MaxLength",  "5",  klicv.Length, klicv){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=963} );
        } else
         ctx.AddViolation(new SchemaViolation(path+"[@klicv]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=963} );
       
    }
    
    /// <summary>
    /// Validuje atribut n90v elementu nclpvazbVetaType - Výsledný text (nepovinné)
    /// </summary>
    public void ValidateN90v(ValidationContext ctx, string path=null)
    {
        // Optional, 1 to 120 characters when present.
        if (n90v!=null) 
        {
            if (n90v.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@n90v]", "MinLength",  "1",  n90v.Length, n90v){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=964} );
            if (n90v.Length>120) 
                ctx.AddViolation(new SchemaViolation(path+"[@n90v]", "MaxLength",  "120",  n90v.Length, n90v){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=964} );
        }
    }
    
    /// <summary>
    /// Validuje atribut tdif elementu nclpvazbVetaType - Výpočtový tisk
    /// </summary>
    public void ValidateTdif(ValidationContext ctx, string path=null)
    {
        // Optional, 1 to 5 characters when present.
        if (tdif!=null) 
        {
            if (tdif.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@tdif]", "MinLength",  "1",  tdif.Length, tdif){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=965} );
            if (tdif.Length>5) 
                ctx.AddViolation(new SchemaViolation(path+"[@tdif]", "MaxLength",  "5",  tdif.Length, tdif){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=965} );
        }
    }
    
    /// <summary>
    /// Validuje atribut jtdif elementu nclpvazbVetaType - Údaj převzatý z číselníku pro výpočtový tisk (0-členění, 1-kód NCLP)
    /// </summary>
    public void ValidateJtdif(ValidationContext ctx, string path=null)
    {
        // Optional and exactly one character when present: the empty string trips MinLength and a
        // two-character value trips MaxLength.
        if (jtdif!=null) 
        {
            if (jtdif.Length<1) 
                ctx.AddViolation(new SchemaViolation(path+"[@jtdif]", "MinLength",  "1",  jtdif.Length, jtdif){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=966} );
            if (jtdif.Length>1) 
                ctx.AddViolation(new SchemaViolation(path+"[@jtdif]", "MaxLength",  "1",  jtdif.Length, jtdif){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=966} );
        }
    }
    
    /// <summary>
    /// Validuje atribut dat_zmen elementu nclpvazbVetaType - Datum změny
    /// </summary>
    public void  ValidateDat_zmen(ValidationContext ctx, string path=null)
    {
    if (dat_zmen.HasValue) 
        {
        // no validations for System.Nullable<Date>
        }
    }
    
    /// <summary>
    /// Validuje atribut stav elementu nclpvazbVetaType - Stav: 1-kontrola, 2-schváleno, 3-zrušeno, 4-evidováno
    /// </summary>
    public void ValidateStav(ValidationContext ctx, string path=null)
    {
         // Required integer in 1..4: absent gives Required, 0 gives MinInclusive and 5 gives
         // MaxInclusive, each reporting the offending value. The lifted BigInteger comparisons run
         // only after HasValue has been confirmed.
         if (stav.HasValue) 
           {    if (!(stav >= 1)) 
                ctx.AddViolation(new SchemaViolation(path+"[@stav]", "MinInclusive", "1", stav, stav){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=968} );
            if (!(stav <= 4)) 
                ctx.AddViolation(new SchemaViolation(path+"[@stav]", "MaxInclusive", "4", stav, stav){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=968} );
        }
        else
         ctx.AddViolation(new SchemaViolation(path+"[@stav]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=968} );
       
    }
    
    /// <summary>
    /// Validuje atribut aktual elementu nclpvazbVetaType - Session:aktuální, 2=Session:archivní, 3=neaktuální
    /// </summary>
    public void ValidateAktual(ValidationContext ctx, string path=null)
    {
         // Same scheme for the range 1..3: 0 fails MinInclusive, 4 fails MaxInclusive and null
         // fails Required.
         if (aktual.HasValue) 
           {    if (!(aktual >= 1)) 
                ctx.AddViolation(new SchemaViolation(path+"[@aktual]", "MinInclusive", "1", aktual, aktual){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=969} );
            if (!(aktual <= 3)) 
                ctx.AddViolation(new SchemaViolation(path+"[@aktual]", "MaxInclusive", "3", aktual, aktual){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=969} );
        }
        else
         ctx.AddViolation(new SchemaViolation(path+"[@aktual]", "Required")  {XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",  XsdLineNr=969} );
       
    }
    
    /// <summary>
    /// Validuje atribut plati_od elementu nclpvazbVetaType
    /// </summary>
    public void  ValidatePlati_od(ValidationContext ctx, string path=null)
    {
    if (plati_od.HasValue) 
        {
        // no validations for System.Nullable<Date>
        }
    }
    
    /// <summary>
    /// Validuje atribut plati_do elementu nclpvazbVetaType
    /// </summary>
    public void  ValidatePlati_do(ValidationContext ctx, string path=null)
    {
    if (plati_do.HasValue) 
        {
        // no validations for System.Nullable<Date>
        }
    }


    

    /// <summary>
    /// Excluded from both XML serialization and entity mapping; no other member of this class reads
    /// or writes it.
    /// </summary>
    [NotMapped][XmlIgnore] public BlockType Block { get; set; } 
    
     /// <summary>
     /// Created on first read and kept afterwards, so callers always get a non-null instance; like
     /// AccessControlPrev, it is excluded from XML and mapping.
     /// </summary>
     [XmlIgnore][NotMapped]     public AccessControl AccessControl { get { return _AccessControl==null ? (_AccessControl = new AccessControl()) : _AccessControl; } }
     [XmlIgnore][NotMapped]  public AccessControl AccessControlPrev {get { return _AccessControlPrev==null ? (_AccessControlPrev = new AccessControl()) : _AccessControlPrev;}}
     /// <summary>
     /// Applies one update action to this record; the path strings are the same attribute names
     /// that GetActions passes to AddUpdate.
     /// </summary>
     public void ProcessDocumentAction(DocumentActionType action)
     {
     // A null path becomes the empty string, which matches no case; any path not listed is ignored
     // without error.
     string p = action.Path ?? "";
     switch (p)
     {
         // Assignments go through the property setters, so applying an action raises
         // PropertyChanged, plus the resolver notifications for kvalv and klicv, only when the
         // value actually changes.
         case "klic": klic = action.Value._choice_0.StringValue; break;
         case "klic12": klic12 = action.Value._choice_0.StringValue; break;
         case "klicv": klicv = action.Value._choice_0.StringValue; break;
         case "kvalv": kvalv = action.Value._choice_0.StringValue; break;
         case "n90": n90 = action.Value._choice_0.StringValue; break;
         case "n90v": n90v = action.Value._choice_0.StringValue; break;
         case "tdif": tdif = action.Value._choice_0.StringValue; break;
         case "jtdif": jtdif = action.Value._choice_0.StringValue; break;
         case "dat_zmen": dat_zmen = action.Value._choice_0.DateValue; break;
         case "stav": stav = action.Value._choice_0.IntegerValue.Value; break;
         case "aktual": aktual = action.Value._choice_0.IntegerValue.Value; break;
         case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
         case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
     }

     }
     
    #region IVersioned
    /// <summary>
    /// Untyped IVersioned entry point; the cast requires newVersion to be a nclpvazbVetaType or
    /// null, otherwise it throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpvazbVetaType)newVersion); }
    /// <summary>
    /// Compares this record, as the old side, with newVersion and returns one update action per
    /// differing attribute in schema order; two equal records yield an empty list.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, nclpvazbVetaType newVersion)
    {
        List<DocumentAction> actions = new List<DocumentAction>();
        nclpvazbVetaType oldVersion = this;
        // A null newVersion means the record is new: this becomes the new side and a blank
        // instance the old side. The result is a create action followed by updates for every
        // attribute that is set.
        if (newVersion==null)
        {
            // Passing false skips InitDefaults, so the baseline is all null and every non-null
            // attribute of this record shows up as a change. The nested call receives a non-null
            // newVersion, so it does not come back into this branch.
            oldVersion = new nclpvazbVetaType(false);
            newVersion = this;
            // this == oldVersion !!! --> newVersion
            // generate "createNew" action
            actions.AddCreateAction(this);

            // and all property actions
            actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            return actions;
        }
        
        // Strings compare by value with !=, so null to the empty string counts as a change, while
        // equal texts held in different instances do not.
        if (oldVersion.klic12!=newVersion.klic12) 
            actions.AddUpdate("klic12", oldVersion.klic12, newVersion.klic12);
        if (oldVersion.klic!=newVersion.klic) 
            actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
        if (oldVersion.n90!=newVersion.n90) 
            actions.AddUpdate("n90", oldVersion.n90, newVersion.n90);
        if (oldVersion.kvalv!=newVersion.kvalv) 
            actions.AddUpdate("kvalv", oldVersion.kvalv, newVersion.kvalv);
        if (oldVersion.klicv!=newVersion.klicv) 
            actions.AddUpdate("klicv", oldVersion.klicv, newVersion.klicv);
        if (oldVersion.n90v!=newVersion.n90v) 
            actions.AddUpdate("n90v", oldVersion.n90v, newVersion.n90v);
        if (oldVersion.tdif!=newVersion.tdif) 
            actions.AddUpdate("tdif", oldVersion.tdif, newVersion.tdif);
        if (oldVersion.jtdif!=newVersion.jtdif) 
            actions.AddUpdate("jtdif", oldVersion.jtdif, newVersion.jtdif);
        // A nullable attribute changes when both sides hold different values or when exactly one
        // side holds a value. Example: old stav 1 and new stav null gives HasValue true versus
        // false, so an update from 1 to null is added; both null adds nothing.
        if ((oldVersion.dat_zmen.HasValue && newVersion.dat_zmen.HasValue) ? 
            (oldVersion.dat_zmen.Value!=newVersion.dat_zmen.Value) : 
            (oldVersion.dat_zmen.HasValue != newVersion.dat_zmen.HasValue))     
                actions.AddUpdate("dat_zmen", oldVersion.dat_zmen, newVersion.dat_zmen);
        if ((oldVersion.stav.HasValue && newVersion.stav.HasValue) ? 
            (oldVersion.stav.Value!=newVersion.stav.Value) : 
            (oldVersion.stav.HasValue != newVersion.stav.HasValue))     
                actions.AddUpdate("stav", oldVersion.stav, newVersion.stav);
        if ((oldVersion.aktual.HasValue && newVersion.aktual.HasValue) ? 
            (oldVersion.aktual.Value!=newVersion.aktual.Value) : 
            (oldVersion.aktual.HasValue != newVersion.aktual.HasValue))     
                actions.AddUpdate("aktual", oldVersion.aktual, newVersion.aktual);
        if ((oldVersion.plati_od.HasValue && newVersion.plati_od.HasValue) ? 
            (oldVersion.plati_od.Value!=newVersion.plati_od.Value) : 
            (oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue))     
                actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
        if ((oldVersion.plati_do.HasValue && newVersion.plati_do.HasValue) ? 
            (oldVersion.plati_do.Value!=newVersion.plati_do.Value) : 
            (oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue))     
                actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

        return actions;
    }

    #endregion IVersioned
    
    /// <summary>
    /// Vstupní kód položky (např. MKN 10, 20, 30, 65)
    /// </summary>
    [DataMemberAttribute(Name = "klic12")]
    [FieldAttribute(Label = @"klic12", NodeUri = @"nclpvazbVetaType:klic12", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=12, Required=true, Optional=false)]
    [XmlAttribute(AttributeName = @"klic12")]
    [MaxLength(12)]
    public string klic12 
    {
        get
        {
            return _klic12;
        }
        set
        {
            // Only a different value is stored and announced; assigning the current value again
            // raises no event.
            if (value != this._klic12)
            {
                _klic12 = value;
                NotifyPropertyChanged("klic12");
            }
        }
    }
    /// <summary>
    /// Vstupní kombinace MKN a N90
    /// </summary>
    [DataMemberAttribute(Name = "klic")]
    [FieldAttribute(Label = @"klic", NodeUri = @"nclpvazbVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=5, Required=true, Optional=false)]
    [XmlAttribute(AttributeName = @"klic")]
    [MaxLength(5)]
    public string klic 
    {
        get
        {
            return _klic;
        }
        set
        {
            if (value != this._klic)
            {
                _klic = value;
                NotifyPropertyChanged("klic");
            }
        }
    }
    /// <summary>
    /// Vstupní text pro N90
    /// </summary>
    [DataMemberAttribute(Name = "n90")]
    [FieldAttribute(Label = @"n90", NodeUri = @"nclpvazbVetaType:n90", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=120, Optional=true)]
    [XmlAttribute(AttributeName = @"n90")]
    [MaxLength(120)]
    public string n90 
    {
        get
        {
            return _n90;
        }
        set
        {
            if (value != this._n90)
            {
                _n90 = value;
                NotifyPropertyChanged("n90");
            }
        }
    }
    /// <summary>
    /// Číselník dle nclpvtbMKN (nclp.xsd)
    /// </summary>
    [DataMemberAttribute(Name = "kvalv")]
    [FieldAttribute(Label = @"kvalv", NodeUri = @"nclpvazbVetaType:kvalv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=2, Required=true, Optional=false)]
    [XmlAttribute(AttributeName = @"kvalv")]
    [MaxLength(2)]
    public string kvalv 
    {
        get
        {
            return _kvalv;
        }
        set
        {
            if (value != this._kvalv)
            {
                _kvalv = value;
                NotifyPropertyChanged("kvalv");
                // kvalv_RefResolver is computed from kvalv, so it is announced as well, letting
                // bindings on the resolved entry refresh.
                NotifyPropertyChanged("kvalv_RefResolver");
            }
        }
    }
    /// <summary>
    /// Druh mapovaného výsledného číselníku NCLP
    /// </summary>
    [DataMemberAttribute(Name = "klicv")]
    [FieldAttribute(Label = @"klicv", NodeUri = @"nclpvazbVetaType:klicv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=5, Required=true, Optional=false)]
    [XmlAttribute(AttributeName = @"klicv")]
    [MaxLength(5)]
    public string klicv 
    {
        get
        {
            return _klicv;
        }
        set
        {
            if (value != this._klicv)
            {
                _klicv = value;
                NotifyPropertyChanged("klicv");
                // Same reason as for kvalv: klicv_RefResolver depends on klicv and must be re-read
                // after it changes.
                NotifyPropertyChanged("klicv_RefResolver");
            }
        }
    }
    /// <summary>
    /// Výsledný text (nepovinné)
    /// </summary>
    [DataMemberAttribute(Name = "n90v")]
    [FieldAttribute(Label = @"n90v", NodeUri = @"nclpvazbVetaType:n90v", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=120, Optional=true)]
    [XmlAttribute(AttributeName = @"n90v")]
    [MaxLength(120)]
    public string n90v 
    {
        get
        {
            return _n90v;
        }
        set
        {
            if (value != this._n90v)
            {
                _n90v = value;
                NotifyPropertyChanged("n90v");
            }
        }
    }
    /// <summary>
    /// Výpočtový tisk
    /// </summary>
    [DataMemberAttribute(Name = "tdif")]
    [FieldAttribute(Label = @"tdif", NodeUri = @"nclpvazbVetaType:tdif", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=5, Optional=true)]
    [XmlAttribute(AttributeName = @"tdif")]
    [MaxLength(5)]
    public string tdif 
    {
        get
        {
            return _tdif;
        }
        set
        {
            if (value != this._tdif)
            {
                _tdif = value;
                NotifyPropertyChanged("tdif");
            }
        }
    }
    /// <summary>
    /// Údaj převzatý z číselníku pro výpočtový tisk (0-členění, 1-kód NCLP)
    /// </summary>
    [DataMemberAttribute(Name = "jtdif")]
    [FieldAttribute(Label = @"jtdif", NodeUri = @"nclpvazbVetaType:jtdif", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinLength=1, MaxLength=1, Optional=true)]
    [XmlAttribute(AttributeName = @"jtdif")]
    [MaxLength(1)]
    public string jtdif 
    {
        get
        {
            return _jtdif;
        }
        set
        {
            if (value != this._jtdif)
            {
                _jtdif = value;
                NotifyPropertyChanged("jtdif");
            }
        }
    }
    /// <summary>
    /// Datum změny
    /// </summary>
    [DataMemberAttribute(Name = "dat_zmen")]
    [FieldAttribute(Label = @"dat_zmen", NodeUri = @"nclpvazbVetaType:dat_zmen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Optional=true)]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_zmen 
    {
        get
        {
            return _dat_zmen;
        }
        set
        {
            // Null-aware comparison: null to null is no change; otherwise Nullable.Equals compares
            // the underlying Date values, so an equal date raises nothing.
            if ((value==null) ? (this._dat_zmen!=null) : (!value.Equals(this._dat_zmen)))
            {
                _dat_zmen = value;
                NotifyPropertyChanged("dat_zmen");
            }
        }
    }
    /// <summary>
    /// Stav: 1-kontrola, 2-schváleno, 3-zrušeno, 4-evidováno
    /// </summary>
    [DataMemberAttribute(Name = "stav")]
    [FieldAttribute(Label = @"stav", NodeUri = @"nclpvazbVetaType:stav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinInclusive=1d, MaxInclusive=4, Required=true, Optional=false)]
    public System.Nullable<System.Numerics.BigInteger> stav 
    {
        get
        {
            return _stav;
        }
        set
        {
            // Same null-aware test as dat_zmen: setting stav from 2 to 2 raises nothing, while
            // from 2 to null raises PropertyChanged.
            if ((value==null) ? (this._stav!=null) : (!value.Equals(this._stav)))
            {
                _stav = value;
                NotifyPropertyChanged("stav");
            }
        }
    }
    ///<summary>
    /// 1=Session:aktuální, 2=Session:archivní, 3=neaktuální
    ///</summary>
    [DataMemberAttribute(Name = "aktual")]
    [FieldAttribute(Label = @"aktual", NodeUri = @"nclpvazbVetaType:aktual", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", MinInclusive=1d, MaxInclusive=3, Required=true, Optional=false)]
    public System.Nullable<System.Numerics.BigInteger> aktual 
    {
        get
        {
            return _aktual;
        }
        set
        {
            if ((value==null) ? (this._aktual!=null) : (!value.Equals(this._aktual)))
            {
                _aktual = value;
                NotifyPropertyChanged("aktual");
            }
        }
    }
    /// <summary>
    /// Optional validity start, written as an attribute by Serialize and left out of ToNode when
    /// null.
    /// </summary>
    [DataMemberAttribute(Name = "plati_od")]
    [FieldAttribute(Label = @"plati_od", NodeUri = @"nclpvazbVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Optional=true)]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od 
    {
        get
        {
            return _plati_od;
        }
        set
        {
            if ((value==null) ? (this._plati_od!=null) : (!value.Equals(this._plati_od)))
            {
                _plati_od = value;
                NotifyPropertyChanged("plati_od");
            }
        }
    }
    /// <summary>
    /// Optional validity end, treated the same way as plati_od in every method of this class.
    /// </summary>
    [DataMemberAttribute(Name = "plati_do")]
    [FieldAttribute(Label = @"plati_do", NodeUri = @"nclpvazbVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", Optional=true)]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do 
    {
        get
        {
            return _plati_do;
        }
        set
        {
            if ((value==null) ? (this._plati_do!=null) : (!value.Equals(this._plati_do)))
            {
                _plati_do = value;
                NotifyPropertyChanged("plati_do");
            }
        }
    }
    
    
    /// <summary>
    /// Druh mapovaného výsledného číselníku NCLP - odkaz na value set entitu
    /// </summary>
    [DataMemberAttribute(Name = "kvalv_RefResolver")]
    [XmlElement(ElementName = "kvalv_RefResolver")]
    [FieldAttribute(NodeUri = "nclpvazbVetaType:kvalv_RefResolver", Required = true, Optional=false)]
    [XmlIgnore]
    [NotMapped]
    public nclpktvVetaType kvalv_RefResolver
    {
        get
        {
            // Without a key there is no lookup, and the result is null.
            if (kvalv==null) return null;
            // Looks kvalv up in the shared NCLPKTV list through GetValue, keying each entry by its
            // klic after TrimOrNull. Being computed on every read, the result always follows the
            // current kvalv.
            return DataProvider.CiselnikNclp.NCLPKTV.VETA.GetValue(kvalv, x => x.klic.TrimOrNull());
        }
    }

    /// <summary>
    /// Všechny hodnoty value-setu {nclpktvVetaType[]} entitu pro data-bindingy
    /// </summary>
    [XmlElement(ElementName = "kvalv_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [FieldAttribute(MaxOccurs = Int32.MaxValue, NodeUri = "nclpvazbVetaType:kvalv_ValueSet", Optional=false)]
    [DataMemberAttribute(Name = "kvalv_ValueSet")]
    public BindingList<nclpktvVetaType> kvalv_ValueSet
    {
        get
        {
            // Returns whatever list DataProvider currently holds rather than anything stored on
            // this record, so every instance exposes the same value set.
            return DataProvider.CiselnikNclp.NCLPKTV.VETA;
        }
    }

    /// <summary>
    /// Výsledný číselník NCLP - odkaz na value set entitu
    /// </summary>
    [DataMemberAttribute(Name = "klicv_RefResolver")]
    [XmlElement(ElementName = "klicv_RefResolver")]
    [FieldAttribute(NodeUri = "nclpvazbVetaType:klicv_RefResolver", Required = true, Optional=false)]
    [XmlIgnore]
    [NotMapped]
    public nclppolVetaType klicv_RefResolver
    {
        get
        {
            // Without a key there is no lookup, and the result is null.
            if (klicv==null) return null;
            // Same lookup as kvalv_RefResolver, but against the NCLPPOL list and keyed by klicv.
            return DataProvider.CiselnikNclp.NCLPPOL.VETA.GetValue(klicv, x => x.klic.TrimOrNull());
        }
    }
    /// <summary>
    /// Všechny hodnoty value-setu {nclppolVetaType[]} entitu pro data-bindingy
    /// </summary>
    [XmlElement(ElementName = "klicv_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [DataMemberAttribute(Name = "klicv_ValueSet")]
    [FieldAttribute(MaxOccurs = Int32.MaxValue, NodeUri = "nclpvazbVetaType:klicv_ValueSet", Optional=false)]
    public BindingList<nclppolVetaType> klicv_ValueSet
    {
        get
        {
            // Like kvalv_ValueSet, this comes straight from DataProvider and is shared by all
            // records.
            return DataProvider.CiselnikNclp.NCLPPOL.VETA;
        }
    }

    
    /// <summary>
    /// Objekt - parent v propertyLists
    /// </summary>
    [DataMemberAttribute(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    [XmlIgnore]
    [NotMapped]
    [FieldAttribute(NodeUri = "nclpvazbVetaType:__Parent", Required = true, Optional=false)]
    public object __Parent { get; set;} 

    public override string ToString()
    {
        // Lists the attribute values in schema order, drops empty ones and joins the rest with a
        // comma and a space. Null strings become empty through ??, and null nullable values
        // concatenate to empty, so both vanish. Example: klic12 A10, klic B, kvalv 1, klicv C,
        // stav 2, aktual 1 and the rest null gives A10, B, 1, C, 2, 1.
        return (new string[] 
        { 
        klic12 ?? "", 
        klic ?? "", 
        n90 ?? "", 
        kvalv ?? "", 
        klicv ?? "", 
        n90v ?? "", 
        tdif ?? "", 
        jtdif ?? "", 
        dat_zmen+"", 
        stav+"", 
        aktual+"", 
        plati_od+"", 
        plati_do+""
        }.Where(o=> o!="").Join(", "));
    }

    public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
    {
        // Without a context, a fresh MappingContextBase is used, so repeated references are only
        // detected within this one call tree.
        if (ctx==null) ctx = new MappingContextBase(); // create default context
        // A caller may pass a node to fill; otherwise a new node named after the type is created.
        if (_n==null)
        {
            _n = new Node();
            _n.Name="nclpvazbVetaType";
        }
        Node n2;
        // A hit means this instance was already mapped in the context; only the earlier node's
        // children are copied and the method returns without adding attributes again.
        if (ctx.TryGetNode(this, out n2))
        {   // typovy element nema vlastni instanci v RDF - typove atributy nebudou zmeneny. 
           // Snahou je mit cyklicky Node graf stejny uvnitř i mimo kazdou instanci tohoto typu
           // Proto se do konkretniho elmentu mapuji jen elementy a hodnota z typoveho Node grafu
            _n.AddChildrenFromTypeNode(n2);
            return _n;
        }
        // Registered before any child is added, so a reference back to this instance during
        // mapping finds this node instead of mapping the instance again.
        ctx.AddNode(this, _n);
        
        // Required attributes are always added, with null shown as an empty Value and MinOccurs 1;
        // the optional ones below are added only when non-null, with MinOccurs 0.
        _n.Add(new Node(){Name="klic12", Label = "klic12", Value = klic12 ?? "", ValueObj = klic12, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node(){Name="klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1});
        if (n90 != null) _n.Add(new Node(){Name="n90", Label = "n90", Value = n90 ?? "", ValueObj = n90, MinOccurs=0, MaxOccurs=1});
        _n.Add(new Node(){Name="kvalv", Label = "kvalv", Value = kvalv ?? "", ValueObj = kvalv, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node(){Name="klicv", Label = "klicv", Value = klicv ?? "", ValueObj = klicv, MinOccurs=1, MaxOccurs=1});
        if (n90v != null) _n.Add(new Node(){Name="n90v", Label = "n90v", Value = n90v ?? "", ValueObj = n90v, MinOccurs=0, MaxOccurs=1});
        if (tdif != null) _n.Add(new Node(){Name="tdif", Label = "tdif", Value = tdif ?? "", ValueObj = tdif, MinOccurs=0, MaxOccurs=1});
        if (jtdif != null) _n.Add(new Node(){Name="jtdif", Label = "jtdif", Value = jtdif ?? "", ValueObj = jtdif, MinOccurs=0, MaxOccurs=1});
        if (dat_zmen != null) _n.Add(new Node(){Name="dat_zmen", Label = "dat_zmen", Value = dat_zmen+"", ValueObj = dat_zmen, MinOccurs=0, MaxOccurs=1});
        // stav and aktual are required and added even when null; the concatenation then yields an
        // empty Value while ValueObj stays null.
        _n.Add(new Node(){Name="stav", Label = "stav", Value = stav+"", ValueObj = stav, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node(){Name="aktual", Label = "aktual", Value = aktual+"", ValueObj = aktual, MinOccurs=1, MaxOccurs=1});
        if (plati_od != null) _n.Add(new Node(){Name="plati_od", Label = "plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs=0, MaxOccurs=1});
        if (plati_do != null) _n.Add(new Node(){Name="plati_do", Label = "plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs=0, MaxOccurs=1});
        // The node keeps a reference to this record itself, so later changes to the record are
        // visible through ValueObj.
        _n.ValueObj = this;
        return _n;
    }
}

    
}
