/*
 * Represents one billing item with a group, a code, a quantity, a price, who bills it and optional
 * billability and restriction codes, plus an optional nested custom block. Deserialize builds an
 * instance from an XmlReaderEx, Serialize writes it back as attributes followed by the block, and
 * Validate reports schema violations into a ValidationContext. Every setter raises change
 * notifications, and the matching *_RefResolver labels are notified with it. GetActions diffs two
 * versions into document actions, and ProcessDocumentAction applies such actions back. CopyTo and
 * Clone deep-copy the item, and ToNode turns it into a labelled tree.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip{
/// <summary>
/// Sdělení jedné položky ZÚM - pro klinické události.
/// </summary>
[DataContract(Name="zumType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[Field(Label="*zum - popis jedné položky ZÚM - pro KU", Description="Sdělení jedné položky ZÚM - pro klinické události.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
public class zumType : INativeSerializable,IValidatable,IVersioned<zumType>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged,ICloneable{
    /// <summary>
    /// Backing delegate for PropertyChanged. The add and remove accessors update it without a lock.
    /// </summary>
    private PropertyChangedEventHandler propertyChangedHandler;
    public event PropertyChangedEventHandler PropertyChanged {
        add{
            PropertyChangedEventHandler handler = propertyChangedHandler;
            PropertyChangedEventHandler handler2;
            // Retry loop: combine with the snapshot, then swap it in only if the field still holds
            // that snapshot. If another thread changed it meanwhile, CompareExchange returns the
            // newer value and the loop runs again, so no subscription is lost.
            do {
                handler2 = handler;
                var handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                handler = Interlocked.CompareExchange(ref propertyChangedHandler, handler3, handler2);
            } while (handler != handler2);
        }
        // Same compare-and-swap retry as add, using Delegate.Remove on the current snapshot.
        remove{
            PropertyChangedEventHandler handler = propertyChangedHandler;
            PropertyChangedEventHandler handler2;
            do {
                handler2 = handler;
                var handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                handler = Interlocked.CompareExchange(ref propertyChangedHandler, handler3, handler2);
            } while (handler != handler2);
        }
    }//PropertyChanged
    /// <summary>
    /// CallerMemberName fills the name when called from a property, but every setter here passes it
    /// explicitly so the *_RefResolver names can be raised too.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]string propertyName = ""){
        // A subscriber's exception is caught and traced, so NotifyListener below still runs and
        // the setter that raised the event does not fail.
        try{if (propertyChangedHandler != null) propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));}catch(Exception ex){Trace.WriteLine(ex);}
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }//NotifyPropertyChanged
    /// <summary>
    /// Created lazily by the AccessControl and AccessControlPrev getters, so readers never get
    /// null.
    /// </summary>
    private AccessControl _AccessControl;
    private AccessControl _AccessControlPrev;
    public zumType(){
        this.InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults, giving a blank instance. GetActions uses this as the
    /// baseline for a creation diff.
    /// </summary>
    public zumType(bool initDefaults){
        if(initDefaults){
            this.InitDefaults();
        }
    }
    public virtual void InitDefaults(){
   }
    /// <summary>
    /// Backing fields for the public properties. Setters compare against these before raising
    /// notifications.
    /// </summary>
    protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _zumAny;
    protected string _skupina;
    protected string _kod_zumu;
    protected decimal? _mnozstvi;
    protected decimal? _cena;
    protected string _uctujici;
    protected string _uctovatelnost;
    protected string _typ_omezeni;
    /// <summary>
    /// Writes only attributes and the child block into the element the caller has already opened.
    /// The attributes must come first, because XmlWriter cannot add attributes once child content
    /// has been written.
    /// </summary>
    public virtual void Serialize(XmlWriter xw){
        xw.WriteAttribute(skupina, "skupina", "");
        xw.WriteAttribute(kod_zumu, "kod_zumu", "");
        xw.WriteAttribute(mnozstvi, "mnozstvi", "");
        xw.WriteAttribute(cena, "cena", "");
        xw.WriteAttribute(uctujici, "uctujici", "");
        xw.WriteAttribute(uctovatelnost, "uctovatelnost", "");
        xw.WriteAttribute(typ_omezeni, "typ_omezeni", "");
        xw.WriteSerializableElement(zumAny, "zumAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }//Serialize
    /// <summary>
    /// Wraps Serialize in its own zumType start and end tags, for callers that have not opened an
    /// element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw){
        xw.WriteStartElement("zumType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
    }//SerializeAsElement
    /// <summary>
    /// Reads the element at the reader's current position and leaves the reader just past its end.
    /// Problems are collected on the reader through AddException and Try rather than stopping the
    /// read, so a partly valid element still yields an object.
    /// </summary>
    public static zumType Deserialize(XmlReaderEx xr){
        var ctx = new DeserializeContext();
        ctx.xr = xr;
        // First pass: report any attribute that is not one of the seven known ones.
        if(ctx.xr.MoveToFirstAttribute()){
            // Keys are namespace plus ":" plus local name. Unqualified attributes have an empty
            // namespace, so they appear as ":skupina" and so on.
            var knownAttrs = new HashSet<string>{":skupina",":kod_zumu",":mnozstvi",":cena",":uctujici",":uctovatelnost",":typ_omezeni"};
            do {
                // Namespace declarations and xsi attributes (such as xsi:type) are skipped, so
                // only genuinely foreign attributes are reported.
                if(ctx.xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && ctx.xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(ctx.xr.NamespaceURI + ":" + ctx.xr.LocalName)){ctx.xr.AddException(new UnexpectedAttributeException(ctx.xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1973});}
            }while(ctx.xr.MoveToNextAttribute());
        }
        // Second pass: each known attribute is looked up by name in the empty namespace. Each read
        // is handed to Try together with the schema location it relates to.
        ctx.o = new zumType();
        if(ctx.xr.MoveToAttribute("skupina","")){ctx.xr.Try(()=>ctx.o.skupina = ctx.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1977);}
        if(ctx.xr.MoveToAttribute("kod_zumu","")){ctx.xr.Try(()=>ctx.o.kod_zumu = ctx.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1978);}
        // XmlConvert.ToDecimal uses XML number syntax regardless of culture: "12.5" parses, while
        // "12,5" raises a FormatException inside the Try.
        if(ctx.xr.MoveToAttribute("mnozstvi","")){ctx.xr.Try(()=>ctx.o.mnozstvi = XmlConvert.ToDecimal(ctx.xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1979);}
        if(ctx.xr.MoveToAttribute("cena","")){ctx.xr.Try(()=>ctx.o.cena = XmlConvert.ToDecimal(ctx.xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1980);}
        if(ctx.xr.MoveToAttribute("uctujici","")){ctx.xr.Try(()=>ctx.o.uctujici = ctx.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1981);}
        if(ctx.xr.MoveToAttribute("uctovatelnost","")){ctx.xr.Try(()=>ctx.o.uctovatelnost = ctx.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1982);}
        if(ctx.xr.MoveToAttribute("typ_omezeni","")){ctx.xr.Try(()=>ctx.o.typ_omezeni = ctx.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1983);}
        // The reader is still on an attribute. It must return to the element before IsEmptyElement
        // and Depth describe the element itself.
        ctx.xr.MoveToElement();
        if(!ctx.xr.IsEmptyElement){
            // The element's own depth. The skip loop below stops when the reader comes back to it,
            // which is at this element's end tag.
            var _ParentDepth = ctx.xr.Depth;
            ctx.xr.ObjectParsingStart(ctx.o);
            // Steps from the start tag into the content.
            ctx.xr.Read();
            // The block is optional and accepted only as the first child. When absent, the reader
            // stays where it is.
            if(AnyType.CanDeserialize(ctx.xr, "zumAny","urn:cz-mzcr:ns:dasta:ds4:ds_ip")){ctx.o.zumAny = AnyType.Deserialize(ctx.xr);}
            // Anything other than the end tag here is content the schema does not allow. It is
            // reported, then skipped up to this element's end tag.
            if(ctx.xr.NodeType!=XmlNodeType.EndElement){
                xr.AddException(new UnexpectedNodeException(ctx.xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1973});
                while(ctx.xr.Read() && ctx.xr.Depth!=_ParentDepth){}
            }
        }else{ctx.xr.ObjectParsingStart(ctx.o);}
        // Moves past the end tag, or past the self-closing element, so the caller's reader sits on
        // the next sibling.
        ctx.xr.Read();
        ctx.xr.ObjectParsingEnd(ctx.o);
        return ctx.o;
    }//Deserialize
    /// <summary>
    /// Matches on namespace, local name and node type. A reader sitting on an end tag or on text
    /// with the same name returns false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    /// <summary>
    /// Adds violations to ctx instead of throwing, so one call reports every broken rule. The index
    /// parameter is not read here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0){
        // A derived class calls with calledFromDerived true, so the before and after hooks on ctx
        // run only once for the whole object.
        if(!calledFromDerived){
            ctx.OnBeforeValidate(this, path, anonymous);
        }
        // The nested block is validated first, then the attributes in schema order. Violations
        // therefore accumulate in that order.
        ValidateZumAny(ctx, path);
        ValidateSkupina(ctx, path);
        ValidateKod_zumu(ctx, path);
        ValidateMnozstvi(ctx, path);
        ValidateCena(ctx, path);
        ValidateUctujici(ctx, path);
        ValidateUctovatelnost(ctx, path);
        ValidateTyp_omezeni(ctx, path);
        if(!calledFromDerived){
            ctx.Validate(this, path, anonymous);
        }
    }//Validate
    /// <summary>
    /// A null block is allowed, because the block is optional.
    /// </summary>
    public void ValidateZumAny(ValidationContext ctx, string path = null){
        if(zumAny != null){
            // The child path is joined with "/". With a null path it starts with the qualified
            // name, so no leading slash is added.
            zumAny.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zumAny", false);
        }
    }//ValidateZumAny
    /// <summary>
    /// Required: null gives a Required violation. Otherwise the value must be one of the single
    /// characters 1 to 4. "12", "0" and "" each produce a Pattern violation.
    /// </summary>
    public void ValidateSkupina(ValidationContext ctx, string path = null){
        if(skupina != null){
            if(!Regex.IsMatch(skupina ?? "", "^([1-4])$",RegexOptions.Singleline)){ctx.AddViolation(new SchemaViolation(path + "[@skupina]", "Pattern", "@\"^([1-4])$\"", skupina, skupina){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1977});}
        }else{ctx.AddViolation(new SchemaViolation(path + "[@skupina]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1977});}
    }//ValidateSkupina
    /// <summary>
    /// Required, with length 1 to 7. "" gives MinLength and an eight-character code gives
    /// MaxLength. Both checks are independent, so a value can fail only one of them.
    /// </summary>
    public void ValidateKod_zumu(ValidationContext ctx, string path = null){
        if(kod_zumu != null){
            if(kod_zumu.Length < 1){ctx.AddViolation(new SchemaViolation(path + "[@kod_zumu]", "MinLength", "1", kod_zumu.Length, kod_zumu){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1978});}
            if(kod_zumu.Length > 7){ctx.AddViolation(new SchemaViolation(path + "[@kod_zumu]", "MaxLength", "7", kod_zumu.Length, kod_zumu){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1978});}
        }else{ctx.AddViolation(new SchemaViolation(path + "[@kod_zumu]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1978});}
    }//ValidateKod_zumu
    /// <summary>
    /// Required. A non-null value is checked for digit count, decimal places and range, and each
    /// failed rule adds its own violation.
    /// </summary>
    public void ValidateMnozstvi(ValidationContext ctx, string path = null){
        if(mnozstvi != null){
            // Counts digits by deleting every non-digit character from the text form, so the sign
            // and the separator do not count. For example, -99999999.999 gives "99999999999",
            // which is 11 digits and passes. A leading zero counts too: 0.5 gives "05", which is 2
            // digits.
            if(Regex.Replace(mnozstvi.ToString(),"\\D",string.Empty).Length > 11){ctx.AddViolation(new SchemaViolation(path + "[@mnozstvi]", "TotalDigits", "11", Regex.Replace(mnozstvi.ToString(),"\\D",string.Empty).Length, mnozstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1979});}
            // A value with more than three decimal places, as reported by GetFractionalDigits,
            // adds a FractionDigits violation.
            if(mnozstvi.GetFractionalDigits() > 3){ctx.AddViolation(new SchemaViolation(path + "[@mnozstvi]", "FractionDigits", "3", mnozstvi.GetFractionalDigits(), mnozstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1979});}
            // Both bounds are exclusive: 100000000 and -100000000 fail, while 99999999.999 passes.
            if(!(mnozstvi < 100000000)){ctx.AddViolation(new SchemaViolation(path + "[@mnozstvi]", "MaxExclusive", "100000000", mnozstvi, mnozstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1979});}
            if(!(mnozstvi > -100000000)){ctx.AddViolation(new SchemaViolation(path + "[@mnozstvi]", "MinExclusive", "-100000000", mnozstvi, mnozstvi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1979});}
        }else{ctx.AddViolation(new SchemaViolation(path + "[@mnozstvi]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1979});}
    }//ValidateMnozstvi
    /// <summary>
    /// Same scheme as the quantity, but with at most 10 digits and 2 decimal places. The largest
    /// passing value is 99999999.99, which is exactly 10 digits.
    /// </summary>
    public void ValidateCena(ValidationContext ctx, string path = null){
        if(cena != null){
            if(Regex.Replace(cena.ToString(),"\\D",string.Empty).Length > 10){ctx.AddViolation(new SchemaViolation(path + "[@cena]", "TotalDigits", "10", Regex.Replace(cena.ToString(),"\\D",string.Empty).Length, cena){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1980});}
            if(cena.GetFractionalDigits() > 2){ctx.AddViolation(new SchemaViolation(path + "[@cena]", "FractionDigits", "2", cena.GetFractionalDigits(), cena){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1980});}
            if(!(cena < 100000000)){ctx.AddViolation(new SchemaViolation(path + "[@cena]", "MaxExclusive", "100000000", cena, cena){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1980});}
            if(!(cena > -100000000)){ctx.AddViolation(new SchemaViolation(path + "[@cena]", "MinExclusive", "-100000000", cena, cena){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1980});}
        }else{ctx.AddViolation(new SchemaViolation(path + "[@cena]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1980});}
    }//ValidateCena
    /// <summary>
    /// Required. The value must be "P" or "O". "X" fails only the enumeration, while "PO" fails
    /// both the enumeration and the length check.
    /// </summary>
    public void ValidateUctujici(ValidationContext ctx, string path = null){
        if(uctujici != null){
            var enumeration = new []{"P", "O"};
            if(!(enumeration.Contains(uctujici ?? ""))){ctx.AddViolation(new SchemaViolation(path + "[@uctujici]", "Enumeration", "new []{\"P\", \"O\"}", uctujici, uctujici){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1981});}
            if(!(uctujici.Length == 1)){ctx.AddViolation(new SchemaViolation(path + "[@uctujici]", "Length", "1", uctujici.Length, uctujici){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1981});}
        }else{ctx.AddViolation(new SchemaViolation(path + "[@uctujici]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1981});}
    }//ValidateUctujici
    /// <summary>
    /// Optional: null adds nothing. A non-null value must be "V" or "N" and exactly one character
    /// long.
    /// </summary>
    public void ValidateUctovatelnost(ValidationContext ctx, string path = null){
        if(uctovatelnost != null){
            var enumeration = new []{"V", "N"};
            if(!(enumeration.Contains(uctovatelnost ?? ""))){ctx.AddViolation(new SchemaViolation(path + "[@uctovatelnost]", "Enumeration", "new []{\"V\", \"N\"}", uctovatelnost, uctovatelnost){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1982});}
            if(!(uctovatelnost.Length == 1)){ctx.AddViolation(new SchemaViolation(path + "[@uctovatelnost]", "Length", "1", uctovatelnost.Length, uctovatelnost){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1982});}
        }
    }//ValidateUctovatelnost
    /// <summary>
    /// Optional. A non-null value must be exactly "R", "A" or "J", and anything else, including "",
    /// adds a Pattern violation.
    /// </summary>
    public void ValidateTyp_omezeni(ValidationContext ctx, string path = null){
        if(typ_omezeni != null){
            if(!Regex.IsMatch(typ_omezeni ?? "", "^(R|A|J)$",RegexOptions.Singleline)){ctx.AddViolation(new SchemaViolation(path + "[@typ_omezeni]", "Pattern", "@\"^(R|A|J)$\"", typ_omezeni, typ_omezeni){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1983});}
        }
    }//ValidateTyp_omezeni
    /// <summary>
    /// Kept out of XML and database mapping. Nothing in this class reads or writes it.
    /// </summary>
    [XmlIgnore, NotMapped]
    public BlockType Block {get;set;}
    [NotMapped, XmlIgnore]
    public AccessControl AccessControl {
        get {
            return _AccessControl ?? (_AccessControl = new AccessControl());
        }
    }//AccessControl
    [NotMapped, XmlIgnore]
    public AccessControl AccessControlPrev {
        get {
            return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
        }
    }//AccessControlPrev
    /// <summary>
    /// Applies one action to the member named by action.Path. An unknown or null path matches no
    /// case and is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action){
        switch(action.Path ?? ""){
            case "zumAny":
                // Only the block supports delete, set and update. Any other kind throws.
                if(action.ActionKind == "delete") zumAny = null; else
                if(action.ActionKind == "set") zumAny = action.GetValue<AnyType>(); else
                if(action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(zumAny); else
                throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "skupina":
                // Attribute paths assign the value whatever the action kind says.
                skupina = action.Value._choice_0.StringValue;
                break;
            case "kod_zumu":
                kod_zumu = action.Value._choice_0.StringValue;
                break;
            case "mnozstvi":
                // The decimal must be present: calling .Value on an empty nullable throws
                // InvalidOperationException.
                mnozstvi = action.Value._choice_0.DecimalValue.Value;
                break;
            case "cena":
                cena = action.Value._choice_0.DecimalValue.Value;
                break;
            case "uctujici":
                uctujici = action.Value._choice_0.StringValue;
                break;
            case "uctovatelnost":
                uctovatelnost = action.Value._choice_0.StringValue;
                break;
            case "typ_omezeni":
                typ_omezeni = action.Value._choice_0.StringValue;
                break;
        }
    }//ProcessDocumentAction
    /// <summary>
    /// Non-generic entry point. The cast throws InvalidCastException if newVersion is not a
    /// zumType.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion){
        return this.GetActions(ctx, (zumType)newVersion);
    }
    /// <summary>
    /// Compares this, as the old version, against newVersion and records one action per changed
    /// member, in schema order.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, zumType newVersion){
        var actions = new List<DocumentAction>();
        var oldVersion = this;
        // A null newVersion means this object is new. The result is a create action followed by a
        // diff from a blank instance to this, so every non-null member becomes an update.
        if(newVersion == null){
            // Created without InitDefaults, so the baseline has every member null.
            oldVersion = new zumType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            return actions;
        }
        // The block is handed to AddObjectUpdate whenever either side has one, and that call works
        // out the nested changes.
        if(oldVersion.zumAny != null || newVersion.zumAny != null) actions.AddObjectUpdate<AnyType>(ctx, "zumAny", oldVersion.zumAny, newVersion.zumAny);
        // String comparison is by value, so equal text produces no action.
        if(oldVersion.skupina != newVersion.skupina) actions.AddUpdate("skupina", oldVersion.skupina, newVersion.skupina);
        if(oldVersion.kod_zumu != newVersion.kod_zumu) actions.AddUpdate("kod_zumu", oldVersion.kod_zumu, newVersion.kod_zumu);
        // Decimal equality ignores scale: 1.0 and 1.00 compare equal, so a change only in trailing
        // zeros produces no action.
        if(oldVersion.mnozstvi != newVersion.mnozstvi) actions.AddUpdate("mnozstvi", oldVersion.mnozstvi, newVersion.mnozstvi);
        if(oldVersion.cena != newVersion.cena) actions.AddUpdate("cena", oldVersion.cena, newVersion.cena);
        if(oldVersion.uctujici != newVersion.uctujici) actions.AddUpdate("uctujici", oldVersion.uctujici, newVersion.uctujici);
        if(oldVersion.uctovatelnost != newVersion.uctovatelnost) actions.AddUpdate("uctovatelnost", oldVersion.uctovatelnost, newVersion.uctovatelnost);
        if(oldVersion.typ_omezeni != newVersion.typ_omezeni) actions.AddUpdate("typ_omezeni", oldVersion.typ_omezeni, newVersion.typ_omezeni);
        return actions;
    }//GetActions
    ///<summary>
    /// 
    ///firemní bloky - pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
    ///</summary>
    [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:zumAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="zumAny")]
    [XmlElement(ElementName="zumAny")]
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType zumAny {
        get {
            return _zumAny;
        }
        set {
            // A reference change sets the new block's __Parent to this and raises the
            // notification. Assigning the same instance does nothing.
            if(value!=_zumAny){
                _zumAny = value;
                if(value != null) value.__Parent = this;
                NotifyPropertyChanged("zumAny");
            }
        }
    }
    ///<summary>
    /// 
    ///skupina ZÚMu - metodika VZP
    ///</summary>
    [Field(Label="skupina ZÚMu", Pattern="^([1-4])$", Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:skupina", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="skupina")]
    [XmlAttribute(AttributeName="skupina")]
    public string skupina {
        get {
            return _skupina;
        }
        // Raises the notification only on an actual change. Because the label shown by
        // skupina_RefResolver depends on this value, it is notified as well.
        set {
            if(value!=_skupina){
                _skupina = value;
                NotifyPropertyChanged("skupina");
                NotifyPropertyChanged("skupina_RefResolver");
            }
        }
    }
    ///<summary>
    /// 
    ///kód ZÚMu - metodika VZP
    ///</summary>
    [Field(Label="kód ZÚMu", MinLength=1, MaxLength=7, Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:kod_zumu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="kod_zumu")]
    [XmlAttribute(AttributeName="kod_zumu")]
    [MaxLength(7)]
    public string kod_zumu {
        get {
            return _kod_zumu;
        }
        set {
            if(value!=_kod_zumu){
                _kod_zumu = value;
                NotifyPropertyChanged("kod_zumu");
             }
        }
    }
    ///<summary>
    /// 
    ///množství ZÚMu - metodika VZP
    ///</summary>
    [Field(Label="množství ZÚMu", TotalDigits=11, FractionDigits=3, MaxExclusive=100000000, MinExclusive=-100000000, Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:mnozstvi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="mnozstvi")]
    public decimal? mnozstvi {
        get {
            return _mnozstvi;
        }
        set {
            // Nullable comparison treats null and a value as different, so a change from null to 0
            // still raises the notification.
            if(value != _mnozstvi){
                _mnozstvi = value;
                NotifyPropertyChanged("mnozstvi");
            }
        }
    }
    ///<summary>
    /// 
    ///cena ZÚMu - metodika VZP
    ///</summary>
    [Field(Label="cena ZÚMu", TotalDigits=10, FractionDigits=2, MaxExclusive=100000000, MinExclusive=-100000000, Description="pokyny: dle metodiky VZP", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:cena", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="cena")]
    public decimal? cena {
        get {
            return _cena;
        }
        set {
            if(value != _cena){
                _cena = value;
                NotifyPropertyChanged("cena");
            }
        }
    }
    ///<summary>
    /// 
    ///kdo účtuje
    ///</summary>
    [Field(Label="kdo účtuje", Enumeration=new[] {"P","O"}, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:uctujici", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="uctujici")]
    [XmlAttribute(AttributeName="uctujici")]
    [MaxLength(1)]
    public string uctujici {
        get {
            return _uctujici;
        }
        set {
            if(value!=_uctujici){
                _uctujici = value;
                NotifyPropertyChanged("uctujici");
                NotifyPropertyChanged("uctujici_RefResolver");
            }
        }
    }
    ///<summary>
    /// 
    ///účtovatelnost pojišťovně - pokyny: dle pravidel VZP
    ///</summary>
    [Field(Label="účtovatelnost pojišťovně", Enumeration=new[] {"V","N"}, Length=1, Description="pokyny: dle pravidel VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:uctovatelnost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="uctovatelnost")]
    [XmlAttribute(AttributeName="uctovatelnost")]
    [MaxLength(1)]
    public string uctovatelnost {
        get {
            return _uctovatelnost;
        }
        set {
            if(value!=_uctovatelnost){
                _uctovatelnost = value;
                NotifyPropertyChanged("uctovatelnost");
                NotifyPropertyChanged("uctovatelnost_RefResolver");
            }
        }
    }
    ///<summary>
    /// 
    ///typ omezení vyúčtovatelnosti ZÚMu - pokyny: dle metodiky VZP
    ///</summary>
    [Field(Label="typ omezení vyúčtovatelnosti ZÚMu", Pattern="^(R|A|J)$", Description="pokyny: dle metodiky VZP", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:typ_omezeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="typ_omezeni")]
    [XmlAttribute(AttributeName="typ_omezeni")]
    public string typ_omezeni {
        get {
            return _typ_omezeni;
        }
        set {
            if(value!=_typ_omezeni){
                _typ_omezeni = value;
                NotifyPropertyChanged("typ_omezeni");
                NotifyPropertyChanged("typ_omezeni_RefResolver");
            }
        }
    }
    ///<summary>
    /// 
    ///RefResolver pro skupina
    ///</summary>
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:skupina_RefResolver")]
    [DataMember(Name="skupina_RefResolver")]
    [XmlElement(ElementName="skupina_RefResolver")]
    [NotMapped, XmlIgnore]
    public string skupina_RefResolver {
        // Maps the group code to its label. Any other value, including null or "5", gives null.
        get {
            if(_skupina == "1") return "HVLP"; else
            if(_skupina == "2") return "IVLP"; else
            if(_skupina == "3") return "PZT"; else
            if(_skupina == "4") return "stomatologie"; else
            return null;
        }
    }
    ///<summary>
    /// 
    ///RefResolver pro uctujici
    ///</summary>
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:uctujici_RefResolver")]
    [DataMember(Name="uctujici_RefResolver")]
    [XmlElement(ElementName="uctujici_RefResolver")]
    [NotMapped, XmlIgnore]
    public string uctujici_RefResolver {
        // Maps "P" and "O" to labels. Any other value gives null.
        get {
            if(_uctujici == "P") return "účtuje příjemce"; else
            if(_uctujici == "O") return "účtuje odesílatel"; else
            return null;
        }
    }
    ///<summary>
    /// 
    ///RefResolver pro uctovatelnost
    ///</summary>
    [Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:uctovatelnost_RefResolver")]
    [DataMember(Name="uctovatelnost_RefResolver")]
    [XmlElement(ElementName="uctovatelnost_RefResolver")]
    [NotMapped, XmlIgnore]
    public string uctovatelnost_RefResolver {
        get {
            if(_uctovatelnost == "V") return "vykazatelné pojišťovně"; else
            if(_uctovatelnost == "N") return "nevykazatelné pojišťovně"; else
            return null;
        }
    }
    ///<summary>
    /// 
    ///RefResolver pro typ_omezeni
    ///</summary>
    [Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:typ_omezeni_RefResolver")]
    [DataMember(Name="typ_omezeni_RefResolver")]
    [XmlElement(ElementName="typ_omezeni_RefResolver")]
    [NotMapped, XmlIgnore]
    public string typ_omezeni_RefResolver {
        get {
            if(_typ_omezeni == "R") return "nepovoleno revizním lékařem"; else
            if(_typ_omezeni == "A") return "agregován"; else
            if(_typ_omezeni == "J") return "jiné"; else
            return null;
        }
    }
    ///<summary>
    /// 
    ///pointer na parent
    ///</summary>
    [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:zumType:__Parent")]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [NotMapped, XmlIgnore]
    public object __Parent{get;set;}
    /// <summary>
    /// Deep copy: the plain values are copied first, then the block is copied through ctx, which
    /// supplies its target instance.
    /// </summary>
    public zumType CopyTo(zumType dest, MappingContext ctx){
        // If DestInstances.Add returns false, dest is returned without copying again. This keeps
        // shared or cyclic references from being copied repeatedly.
        if(!(ctx.DestInstances.Add(dest))) return dest;
        CopyToAtomic(dest);
        if(this.zumAny != null) dest.zumAny = this.zumAny.CopyTo(ctx.GetInstance<AnyType>(this.zumAny), ctx); else dest.zumAny = null;
        ctx.AfterCopy(this, dest);
        return dest;
    }//CopyTo
    /// <summary>
    /// Uses a fresh context, so nothing is shared with other copy operations.
    /// </summary>
    public object Clone(){
        return this.CopyTo(new zumType(), new MappingContext());
    }//Clone
    /// <summary>
    /// Copies only the seven attribute values through the setters, so dest raises change
    /// notifications. The block is left alone.
    /// </summary>
    public zumType CopyToAtomic(zumType dest){
        dest.skupina = this.skupina;
        dest.kod_zumu = this.kod_zumu;
        dest.mnozstvi = this.mnozstvi;
        dest.cena = this.cena;
        dest.uctujici = this.uctujici;
        dest.uctovatelnost = this.uctovatelnost;
        dest.typ_omezeni = this.typ_omezeni;
        return dest;
    }//CopyToAtomic
    /// <summary>
    /// Joins the non-empty values with ", ". For example, with skupina "1", kod_zumu "A", mnozstvi
    /// 2 and everything else null, the result is "1, A, 2".
    /// </summary>
    public override string ToString(){
        var arr = new[]{this.zumAny+"", this.skupina ?? "", this.kod_zumu ?? "", this.mnozstvi+"", this.cena+"", this.uctujici ?? "", this.uctovatelnost ?? "", this.typ_omezeni ?? ""};
        return arr.Where(o => o != "").Join(", ");
    }//ToString
    /// <summary>
    /// Builds a tree node for display. A missing node or context is created, so the method can be
    /// called with no arguments.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null){
        if(ctx == null) ctx = new MappingContextBase();
        if(_n == null) _n = new Node{Name="zumType"};
        Node node;
        // If this object was already mapped in ctx, its children are copied from that node instead
        // of being rebuilt.
        if(ctx.TryGetNode(this, out node)){
            _n.AddChildrenFromTypeNode(node);
            return _n;
        }
        // The node is registered before any children are built, so a reference back to this object
        // reaches the branch above rather than recursing again.
        ctx.AddNode(this, _n);
        if(this.skupina != null){
            var value = skupina;
            _n.Add(new Node{Name="skupina", Label="skupina ZÚMu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle metodiky VZP", Value=value ?? "", ValueObj=value ?? "", MinOccurs=1, MaxOccurs=1});
        }
        // The code, quantity and price are always added, even when null, with Value "". Skupina
        // and the remaining attributes are added only when set.
        _n.Add(new Node{Name="kod_zumu", Label="kód ZÚMu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle metodiky VZP", Value=kod_zumu ?? "", ValueObj=kod_zumu, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node{Name="mnozstvi", Label="množství ZÚMu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle metodiky VZP", Value=mnozstvi+"", ValueObj=mnozstvi, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node{Name="cena", Label="cena ZÚMu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle metodiky VZP", Value=cena+"", ValueObj=cena, MinOccurs=1, MaxOccurs=1});
        if(this.uctujici != null){
            var value = uctujici;
            _n.Add(new Node{Name="uctujici", Label="kdo účtuje", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Value=value ?? "", ValueObj=value ?? "", MinOccurs=1, MaxOccurs=1});
        }
        if(this.uctovatelnost != null){
            var value = uctovatelnost;
            _n.Add(new Node{Name="uctovatelnost", Label="účtovatelnost pojišťovně", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle pravidel VZP", Value=value ?? "", ValueObj=value ?? "", MinOccurs=0, MaxOccurs=1});
        }
        if(this.typ_omezeni != null){
            var value = typ_omezeni;
            _n.Add(new Node{Name="typ_omezeni", Label="typ omezení vyúčtovatelnosti ZÚMu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVI.htm", Description="pokyny: dle metodiky VZP", Value=value ?? "", ValueObj=value ?? "", MinOccurs=0, MaxOccurs=1});
        }
        // The block's subtree is built with the same ctx, so shared objects map to one node.
        if(zumAny != null) _n.Add(((ITree)zumAny).ToNode(new Node{Name="zumAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=zumAny, MinOccurs=0, MaxOccurs=1}, ctx));
        // The group and payer labels are always added, even when null. The other two labels are
        // added only when they resolve.
        var skupina_RefResolver = this.skupina_RefResolver;
        _n.Add(new Node{Name="skupina_RefResolver", Label="skupina_RefResolver", Value=skupina_RefResolver ?? "", ValueObj=skupina_RefResolver, MinOccurs=1, MaxOccurs=1});
        var uctujici_RefResolver = this.uctujici_RefResolver;
        _n.Add(new Node{Name="uctujici_RefResolver", Label="uctujici_RefResolver", Value=uctujici_RefResolver ?? "", ValueObj=uctujici_RefResolver, MinOccurs=1, MaxOccurs=1});
        var uctovatelnost_RefResolver = this.uctovatelnost_RefResolver;
        if(uctovatelnost_RefResolver != null) _n.Add(new Node{Name="uctovatelnost_RefResolver", Label="uctovatelnost_RefResolver", Value=uctovatelnost_RefResolver ?? "", ValueObj=uctovatelnost_RefResolver, MinOccurs=0, MaxOccurs=1});
        var typ_omezeni_RefResolver = this.typ_omezeni_RefResolver;
        if(typ_omezeni_RefResolver != null) _n.Add(new Node{Name="typ_omezeni_RefResolver", Label="typ_omezeni_RefResolver", Value=typ_omezeni_RefResolver ?? "", ValueObj=typ_omezeni_RefResolver, MinOccurs=0, MaxOccurs=1});
        _n.ValueObj = this;
        return _n;
    }//ToNode
    /// <summary>
    /// Holds the reader and the object under construction, which the Try lambdas in Deserialize
    /// capture.
    /// </summary>
    private sealed class DeserializeContext{
        public zumType o;
        public XmlReaderEx xr;
    }//DeserializeContext
}//zumType
}
