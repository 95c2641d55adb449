/*
 * Holds one record of substance use as a set of XML attributes and carries it through reading,
 * writing, checking, copying, change tracking and tree display. Deserialize builds an instance
 * from the attributes of the current element and reports unknown attributes or child content to
 * the reader, and Serialize writes the same attributes back. Validate runs one check per field
 * against the schema limits. GetActions compares two versions field by field to list changes that
 * ProcessDocumentAction can replay by path. Each field setter raises PropertyChanged only when the
 * value really changes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud {
 using System;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Linq;
 using System.IO;
 using System.Diagnostics;
 using System.Xml;
 using System.Xml.Serialization;
 using System.Text.RegularExpressions;
 using System.Runtime.CompilerServices;
 using obvaRel.Util;
 using obvaRel.Xsd;
 using obvaRel.Xsd.AtomicTypes;
 using obvaRel.Xsd.https___ezprava_net_xsd;
 using System.Runtime.Serialization;
 using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
 using System.Numerics;

/// <summary>
/// The class maps to an element type whose data lives entirely in attributes. It has no child
/// elements, so both the reader and the tree builder treat it as a flat record plus one nested
/// object, smazano.
/// </summary>
[obvaRel.Util.FieldAttribute(Description = "Užívání jednotlivých návykových látek.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
[System.Runtime.Serialization.DataContract(Name="uzivaniType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]
public   class uzivaniType: INativeSerializable, IValidatable, IVersioned<uzivaniType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

    /// <summary>
    /// Backing delegate for PropertyChanged. It is read and replaced only through the lock-free
    /// loops below and the local copy in NotifyPropertyChanged.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler privatePropertyChanged;
    /// <summary>
    /// The explicit accessors make subscribing and unsubscribing safe to run from several threads
    /// at once without taking a lock.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
        add {
            // Start from a snapshot of the current delegate. The loop retries whenever another
            // thread swapped the delegate between that read and the exchange.
            System.ComponentModel.PropertyChangedEventHandler handler = this.privatePropertyChanged;
            System.ComponentModel.PropertyChangedEventHandler handler2;
            do {
                handler2 = handler;
                System.ComponentModel.PropertyChangedEventHandler handler3 = handler2 + value;
                // CompareExchange stores the combined delegate only if the field still holds
                // handler2, and returns what it actually found there. A mismatch means a
                // concurrent change, so the loop recombines from the newer value.
                handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref privatePropertyChanged, handler3, handler2);
            } while (handler != handler2);
        }
        remove {
            // Same retry loop as add, but removes the handler. Removing a handler that was never
            // added leaves the delegate as it was.
            System.ComponentModel.PropertyChangedEventHandler handler = this.privatePropertyChanged;
            System.ComponentModel.PropertyChangedEventHandler handler2;
            do {
                handler2 = handler;
                System.ComponentModel.PropertyChangedEventHandler handler3 = handler2 - value;
                // The loop ends once the exchange succeeds against the snapshot it was computed
                // from, so no concurrent add or remove is lost.
                handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref privatePropertyChanged, handler3, handler2);
            } while (handler != handler2);
        }
    }

    /// <summary>
    /// Called by every field setter after the value has changed. CallerMemberName fills in the
    /// caller's name when no name is passed, but the setters here pass it explicitly.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
        // The delegate is copied to a local first, so an unsubscribe on another thread cannot turn
        // it null between the check and the call.
        System.ComponentModel.PropertyChangedEventHandler handler = this.privatePropertyChanged;
        if(handler != null)
            try {
                // Subscriber exceptions are caught and only traced. A failing handler therefore
                // cannot abort the setter that triggered it or skip the listener call below.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
        // The listener is notified whether or not any PropertyChanged subscriber exists, and after
        // all subscribers have run.
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only attributes, with no start or end tag, so the caller must already have opened the
    /// element. SerializeAsElement does that for the standalone case.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw) {
        xw.WriteAttribute(droga_kod, "droga_kod", "");
        xw.WriteAttribute(zakladni_droga, "zakladni_droga", "");
        xw.WriteAttribute(zpusob_aplikace_kod, "zpusob_aplikace_kod", "");
        xw.WriteAttribute(cetnost_uzivani_kod, "cetnost_uzivani_kod", "");
        // The four counts are nullable BigInteger values and are converted to their XML text form
        // before writing.
        xw.WriteAttribute(XmlConvertAtomic.ToString(kolik_denne_tydne), "kolik_denne_tydne", "");
        xw.WriteAttribute(XmlConvertAtomic.ToString(vek_prvniho_uziti), "vek_prvniho_uziti", "");
        xw.WriteAttribute(XmlConvertAtomic.ToString(vek_pravidelneho_uzivani), "vek_pravidelneho_uzivani", "");
        xw.WriteAttribute(XmlConvertAtomic.ToString(doba_pravidelneho_uzivani), "doba_pravidelneho_uzivani", "");
        xw.WriteAttribute(poznamka, "poznamka", "");
        xw.WriteAttribute(jine_drogy_leky_vypsat, "jine_drogy_leky_vypsat", "");
        // smazano is an object rather than a plain value, so it is written only when present,
        // using its own string form.
        if(smazano!=null)
            xw.WriteAttribute(smazano.SerializeToString(),"smazano","");
    }

    /// <summary>
    /// Wraps Serialize in an element named after the type in its schema namespace, for use when no
    /// enclosing writer has opened the element.
    /// </summary>
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
        xw.WriteStartElement("uzivaniType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be positioned on the element's start tag. It leaves the reader on the
    /// node after the element's end tag, or after the empty element.
    /// </summary>
    public static uzivaniType Deserialize(XmlReaderEx xr) {
        // First pass: every attribute is checked against the allowed set, and unknown ones are
        // recorded on the reader rather than thrown, so parsing continues.
        if(xr.MoveToFirstAttribute()) {
            // Keys are namespace plus ":" plus local name. Unprefixed attributes have an empty
            // namespace, so they appear as ":droga_kod" and similar, and a same-named attribute in
            // another namespace is still reported.
            var attrs = new System.Collections.Generic.HashSet<string> { ":droga_kod", ":zakladni_droga", ":zpusob_aplikace_kod", ":cetnost_uzivani_kod", ":kolik_denne_tydne", ":vek_prvniho_uziti", ":vek_pravidelneho_uzivani", ":doba_pravidelneho_uzivani", ":poznamka", ":jine_drogy_leky_vypsat", ":smazano" };
            do {
                // Namespace declarations and schema-instance attributes such as xsi:type are
                // always allowed and never checked against the list.
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 329 });
                }
            } while(xr.MoveToNextAttribute());
        }
        uzivaniType o;
        // The public constructor runs InitDefaults before any attribute is applied, so values read
        // below override any defaults.
        o=new uzivaniType();
        // Each attribute is optional at this stage. Missing required ones are caught later by
        // Validate, not here.
        if(xr.MoveToAttribute("droga_kod","")) {
            // Each read runs inside xr.Try together with the schema location of that attribute, so
            // a failing conversion is handed to the reader with a position to report.
            xr.Try(()=>o.droga_kod=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 334);
        }
        if(xr.MoveToAttribute("zakladni_droga","")) {
            xr.Try(()=>o.zakladni_droga=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 340);
        }
        if(xr.MoveToAttribute("zpusob_aplikace_kod","")) {
            xr.Try(()=>o.zpusob_aplikace_kod=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 345);
        }
        if(xr.MoveToAttribute("cetnost_uzivani_kod","")) {
            xr.Try(()=>o.cetnost_uzivani_kod=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 351);
        }
        if(xr.MoveToAttribute("kolik_denne_tydne","")) {
            // Counts are parsed as BigInteger, so a digit string of any length is accepted here.
            // The digit limits are enforced only by the matching Validate methods.
            xr.Try(()=>o.kolik_denne_tydne=TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 357);
        }
        if(xr.MoveToAttribute("vek_prvniho_uziti","")) {
            xr.Try(()=>o.vek_prvniho_uziti=TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 362);
        }
        if(xr.MoveToAttribute("vek_pravidelneho_uzivani","")) {
            xr.Try(()=>o.vek_pravidelneho_uzivani=TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 367);
        }
        if(xr.MoveToAttribute("doba_pravidelneho_uzivani","")) {
            xr.Try(()=>o.doba_pravidelneho_uzivani=TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 372);
        }
        if(xr.MoveToAttribute("poznamka","")) {
            xr.Try(()=>o.poznamka=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 377);
        }
        if(xr.MoveToAttribute("jine_drogy_leky_vypsat","")) {
            xr.Try(()=>o.jine_drogy_leky_vypsat=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 382);
        }
        if(xr.MoveToAttribute("smazano","")) {
           // smazano is parsed by its own type, which also receives the reader as context.
           xr.Try(()=>o.smazano=dateTimeMin.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", 387);
        }
        // Returns from the attribute cursor to the element itself, which is needed before
        // IsEmptyElement and Depth refer to the element.
        xr.MoveToElement();
        // The element's depth is recorded before reading inward, so the skip loop below can find
        // the matching end tag.
        if(!xr.IsEmptyElement) {
            int ___currDepth = xr.Depth;
            // ObjectParsingStart is called on both branches, always before the reader moves past
            // the start tag.
            xr.ObjectParsingStart(o);
            xr.Read();
            // This type allows no content. Anything other than an immediate end tag is reported
            // once, and then everything up to the element's end tag is skipped.
            if(xr.NodeType != XmlNodeType.EndElement) {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 329 });
                // Reading stops at the first node back at the start depth, which is this element's
                // end tag. Nested children at deeper levels are passed over without further
                // reports.
                while(xr.Read() && xr.Depth != ___currDepth) { }
            }
        } else xr.ObjectParsingStart(o);
        
        // Moves past the end tag, or past the self-closing element, so the caller continues at the
        // next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }
    /// <summary>
    /// True only when the reader sits on an element start with exactly the given local name and
    /// namespace. End tags and text nodes never match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// A derived type that validates its own fields passes calledFromDerived as true. The before
    /// and final context calls then run once, from the derived class, instead of twice. The index
    /// parameter is not used here.
    /// </summary>
    public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false, int? index=0) {
            if(!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
            // The fields are checked in declaration order. Each check adds violations to ctx and
            // never stops the others, so one pass collects every problem.
            ValidateDroga_kod(ctx, path);
            ValidateZakladni_droga(ctx, path);
            ValidateZpusob_aplikace_kod(ctx, path);
            ValidateCetnost_uzivani_kod(ctx, path);
            ValidateKolik_denne_tydne(ctx, path);
            ValidateVek_prvniho_uziti(ctx, path);
            ValidateVek_pravidelneho_uzivani(ctx, path);
            ValidateDoba_pravidelneho_uzivani(ctx, path);
            ValidatePoznamka(ctx, path);
            ValidateJine_drogy_leky_vypsat(ctx, path);
            ValidateSmazano(ctx, path);
            // The context's own validation of the whole object runs after all field checks have
            // been added.
            if(!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// droga_kod is required: null gives a Required violation. Otherwise its length must be 1 to
    /// 10, so "" reports MinLength and an 11-character code reports MaxLength.
    /// </summary>
    public void ValidateDroga_kod(ValidationContext ctx, string path = null) {
        if(droga_kod != null) {
            if(droga_kod.Length < 1)
                ctx.AddViolation(new SchemaViolation(path+"[@droga_kod]","MinLength","1",droga_kod.Length,droga_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 334 });
            if(droga_kod.Length > 10)
                ctx.AddViolation(new SchemaViolation(path+"[@droga_kod]","MaxLength","10",droga_kod.Length,droga_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 334 });
            }else
            ctx.AddViolation(new SchemaViolation(path+"[@droga_kod]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 334 });
        }
    /// <summary>
    /// zakladni_droga is required and may only be "0" or "1". For example, "2" or "yes" gives an
    /// Enumeration violation that carries the offending value.
    /// </summary>
    public void ValidateZakladni_droga(ValidationContext ctx, string path = null) {
        if(zakladni_droga != null) {
            string[] ___allValues = { "0","1",};
            if(!___allValues.Contains(zakladni_droga??""))
                ctx.AddViolation(new SchemaViolation(path+"[@zakladni_droga]","Enumeration","new []{\"0\", \"1\"}",zakladni_droga,zakladni_droga) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 340 });
            }else
            ctx.AddViolation(new SchemaViolation(path+"[@zakladni_droga]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 340 });
        }
    /// <summary>
    /// Same rule as droga_kod: required, with a length from 1 to 10.
    /// </summary>
    public void ValidateZpusob_aplikace_kod(ValidationContext ctx, string path = null) {
        if(zpusob_aplikace_kod != null) {
            if(zpusob_aplikace_kod.Length < 1)
                ctx.AddViolation(new SchemaViolation(path+"[@zpusob_aplikace_kod]","MinLength","1",zpusob_aplikace_kod.Length,zpusob_aplikace_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 345 });
            if(zpusob_aplikace_kod.Length > 10)
                ctx.AddViolation(new SchemaViolation(path+"[@zpusob_aplikace_kod]","MaxLength","10",zpusob_aplikace_kod.Length,zpusob_aplikace_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 345 });
            }else
            ctx.AddViolation(new SchemaViolation(path+"[@zpusob_aplikace_kod]","Required",null,null,null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 345 });
        }
    /// <summary>
    /// cetnost_uzivani_kod is optional, so null gives no violation. Only a present value is held to
    /// lengths 1 to 10.
    /// </summary>
    public void ValidateCetnost_uzivani_kod(ValidationContext ctx, string path = null) {
        if(cetnost_uzivani_kod != null) {
            if(cetnost_uzivani_kod.Length < 1)
                ctx.AddViolation(new SchemaViolation(path+"[@cetnost_uzivani_kod]","MinLength","1",cetnost_uzivani_kod.Length,cetnost_uzivani_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 351 });
            if(cetnost_uzivani_kod.Length > 10)
                ctx.AddViolation(new SchemaViolation(path+"[@cetnost_uzivani_kod]","MaxLength","10",cetnost_uzivani_kod.Length,cetnost_uzivani_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 351 });
            }
        }
    /// <summary>
    /// TotalDigits counts digits after stripping every non-digit from the text form. For example,
    /// -123456 becomes "123456", which is 6 digits and over the limit of 5. Null is allowed.
    /// </summary>
    public void ValidateKolik_denne_tydne(ValidationContext ctx, string path = null) {
        if(kolik_denne_tydne != null) {
            if(System.Text.RegularExpressions.Regex.Replace(kolik_denne_tydne.ToString(), @"\D", string.Empty).Length > 5)
                ctx.AddViolation(new SchemaViolation(path+"[@kolik_denne_tydne]","TotalDigits","5",System.Text.RegularExpressions.Regex.Replace(kolik_denne_tydne.ToString(), @"\D", string.Empty).Length,kolik_denne_tydne) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 357 });
            }
        }
    /// <summary>
    /// Limit of 3 digits. For example, 120 passes, while 1000 has 4 digits and is reported with the
    /// actual count 4.
    /// </summary>
    public void ValidateVek_prvniho_uziti(ValidationContext ctx, string path = null) {
        if(vek_prvniho_uziti != null) {
            if(System.Text.RegularExpressions.Regex.Replace(vek_prvniho_uziti.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new SchemaViolation(path+"[@vek_prvniho_uziti]","TotalDigits","3",System.Text.RegularExpressions.Regex.Replace(vek_prvniho_uziti.ToString(), @"\D", string.Empty).Length,vek_prvniho_uziti) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 362 });
            }
        }
    public void ValidateVek_pravidelneho_uzivani(ValidationContext ctx, string path = null) {
        if(vek_pravidelneho_uzivani != null) {
            if(System.Text.RegularExpressions.Regex.Replace(vek_pravidelneho_uzivani.ToString(), @"\D", string.Empty).Length > 3)
                ctx.AddViolation(new SchemaViolation(path+"[@vek_pravidelneho_uzivani]","TotalDigits","3",System.Text.RegularExpressions.Regex.Replace(vek_pravidelneho_uzivani.ToString(), @"\D", string.Empty).Length,vek_pravidelneho_uzivani) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 367 });
            }
        }
    /// <summary>
    /// Limit of 2 digits. For example, 99 passes and 100 fails.
    /// </summary>
    public void ValidateDoba_pravidelneho_uzivani(ValidationContext ctx, string path = null) {
        if(doba_pravidelneho_uzivani != null) {
            if(System.Text.RegularExpressions.Regex.Replace(doba_pravidelneho_uzivani.ToString(), @"\D", string.Empty).Length > 2)
                ctx.AddViolation(new SchemaViolation(path+"[@doba_pravidelneho_uzivani]","TotalDigits","2",System.Text.RegularExpressions.Regex.Replace(doba_pravidelneho_uzivani.ToString(), @"\D", string.Empty).Length,doba_pravidelneho_uzivani) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 372 });
            }
        }
    /// <summary>
    /// Optional free text. A present value must have 1 to 500 characters, so an empty string counts
    /// as a violation rather than as absent.
    /// </summary>
    public void ValidatePoznamka(ValidationContext ctx, string path = null) {
        if(poznamka != null) {
            if(poznamka.Length < 1)
                ctx.AddViolation(new SchemaViolation(path+"[@poznamka]","MinLength","1",poznamka.Length,poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 377 });
            if(poznamka.Length > 500)
                ctx.AddViolation(new SchemaViolation(path+"[@poznamka]","MaxLength","500",poznamka.Length,poznamka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 377 });
            }
        }
    /// <summary>
    /// Optional text of 1 to 50 characters. Like poznamka, an empty string is reported.
    /// </summary>
    public void ValidateJine_drogy_leky_vypsat(ValidationContext ctx, string path = null) {
        if(jine_drogy_leky_vypsat != null) {
            if(jine_drogy_leky_vypsat.Length < 1)
                ctx.AddViolation(new SchemaViolation(path+"[@jine_drogy_leky_vypsat]","MinLength","1",jine_drogy_leky_vypsat.Length,jine_drogy_leky_vypsat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 382 });
            if(jine_drogy_leky_vypsat.Length > 50)
                ctx.AddViolation(new SchemaViolation(path+"[@jine_drogy_leky_vypsat]","MaxLength","50",jine_drogy_leky_vypsat.Length,jine_drogy_leky_vypsat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd", XsdLineNr = 382 });
            }
        }
    public void ValidateSmazano(ValidationContext ctx, string path = null) {
        if(smazano != null) {
            smazano.Validate(ctx, path+"[@smazano]", true, false, 0);
        }
    }

        /// <summary>
        /// Holds an arbitrary block object kept next to the record. It is excluded from XML
        /// serialization and from database mapping.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        [XmlIgnore][System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block=value; } }

        /// <summary>
        /// Created on first access, so the getter never returns null and callers can use it without
        /// checking.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped][XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Lazily created in the same way as AccessControl, and likewise never null when read.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped][XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Applies one change produced by a comparison such as GetActions. It picks the field by
        /// action.Path, and a path that matches no case is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch(action.Path) {

                    case "droga_kod": 
                        // Scalar fields take the string or integer variant of the value's first
                        // choice. Going through the setter raises PropertyChanged when the value
                        // differs.
                        droga_kod = action.Value._choice_0.StringValue;
                        break;
                    case "zakladni_droga": 
                        zakladni_droga = action.Value._choice_0.StringValue;
                        break;
                    case "zpusob_aplikace_kod": 
                        zpusob_aplikace_kod = action.Value._choice_0.StringValue;
                        break;
                    case "cetnost_uzivani_kod": 
                        cetnost_uzivani_kod = action.Value._choice_0.StringValue;
                        break;
                    case "kolik_denne_tydne": 
                        kolik_denne_tydne = action.Value._choice_0.IntegerValue;
                        break;
                    case "vek_prvniho_uziti": 
                        vek_prvniho_uziti = action.Value._choice_0.IntegerValue;
                        break;
                    case "vek_pravidelneho_uzivani": 
                        vek_pravidelneho_uzivani = action.Value._choice_0.IntegerValue;
                        break;
                    case "doba_pravidelneho_uzivani": 
                        doba_pravidelneho_uzivani = action.Value._choice_0.IntegerValue;
                        break;
                    case "poznamka": 
                        poznamka = action.Value._choice_0.StringValue;
                        break;
                    case "jine_drogy_leky_vypsat": 
                        jine_drogy_leky_vypsat = action.Value._choice_0.StringValue;
                        break;

                    // smazano is an object, so the action kind decides the change. "delete" clears
                    // it, "set" replaces it, "update" edits the existing instance in place through
                    // its child blocks, and any other kind throws.
                    case "smazano":
                        if(action.ActionKind=="delete")
                            smazano=null;
                        else if(action.ActionKind=="set")
                            smazano = action.GetValue<dateTimeMin>();
                        else if(action.ActionKind=="update")
                            action.ChildBlocks.ApplyChanges<dateTimeMin>(smazano);
                        else throw new Exception("Invalid action kind: "+action.ActionKind);
                        break;

                default: break;
            }
        } 

    /// <summary>
    /// Non-generic entry point for the versioning interface. An argument of another type fails the
    /// cast with InvalidCastException, while null passes through and is handled as a creation.
    /// </summary>
    public  List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    { return GetActions(ctx, (uzivaniType)newVersion);
    }

    /// <summary>
    /// Lists the changes that turn this instance into newVersion, with one update per differing
    /// field.
    /// </summary>
    public  List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, uzivaniType newVersion) {
        List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
        var o=this;
        // With no new version, the result is a create action for this object, followed by the
        // changes from a blank instance to this one. Every field that is set therefore appears as
        // an update.
        if(newVersion==null) {
            // The blank baseline is built without InitDefaults, so even defaulted values are
            // treated as changes and recorded.
            o=new uzivaniType(false);
            newVersion=this;
            actions.AddCreateAction(this);
            actions.AddRange(o.GetActions(ctx, newVersion));
            return actions;
        }
            // Strings compare by value and the nullable counts compare with lifted equality. For
            // example, null against 5 differs, while two nulls are equal and produce nothing.
            if(o.droga_kod != newVersion.droga_kod)
                actions.AddUpdate("droga_kod", o.droga_kod,newVersion.droga_kod);
            if(o.zakladni_droga != newVersion.zakladni_droga)
                actions.AddUpdate("zakladni_droga", o.zakladni_droga,newVersion.zakladni_droga);
            if(o.zpusob_aplikace_kod != newVersion.zpusob_aplikace_kod)
                actions.AddUpdate("zpusob_aplikace_kod", o.zpusob_aplikace_kod,newVersion.zpusob_aplikace_kod);
            if(o.cetnost_uzivani_kod != newVersion.cetnost_uzivani_kod)
                actions.AddUpdate("cetnost_uzivani_kod", o.cetnost_uzivani_kod,newVersion.cetnost_uzivani_kod);
            if(o.kolik_denne_tydne != newVersion.kolik_denne_tydne)
                actions.AddUpdate("kolik_denne_tydne", o.kolik_denne_tydne,newVersion.kolik_denne_tydne);
            if(o.vek_prvniho_uziti != newVersion.vek_prvniho_uziti)
                actions.AddUpdate("vek_prvniho_uziti", o.vek_prvniho_uziti,newVersion.vek_prvniho_uziti);
            if(o.vek_pravidelneho_uzivani != newVersion.vek_pravidelneho_uzivani)
                actions.AddUpdate("vek_pravidelneho_uzivani", o.vek_pravidelneho_uzivani,newVersion.vek_pravidelneho_uzivani);
            if(o.doba_pravidelneho_uzivani != newVersion.doba_pravidelneho_uzivani)
                actions.AddUpdate("doba_pravidelneho_uzivani", o.doba_pravidelneho_uzivani,newVersion.doba_pravidelneho_uzivani);
            if(o.poznamka != newVersion.poznamka)
                actions.AddUpdate("poznamka", o.poznamka,newVersion.poznamka);
            if(o.jine_drogy_leky_vypsat != newVersion.jine_drogy_leky_vypsat)
                actions.AddUpdate("jine_drogy_leky_vypsat", o.jine_drogy_leky_vypsat,newVersion.jine_drogy_leky_vypsat);
            // smazano is handed to AddObjectUpdate whenever either side has one, rather than
            // compared here. The nested object decides what changed, including adding or removing
            // it.
            if(o.smazano!=null || newVersion.smazano!=null)
                actions.AddObjectUpdate(ctx, "smazano",o.smazano,newVersion.smazano);

        return actions;
    }
    

        /// <summary>
        /// Required code of 1 to 10 characters. The same limits appear in the attributes for other
        /// consumers and are enforced by ValidateDroga_kod.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "droga_kod" , Description = "Droga, odkaz do číselníku Droga " , MinLength = 1 , MaxLength = 10 , Required = true , Optional = false , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:droga_kod" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="droga_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="droga_kod")]
        public System.String droga_kod { 
            get {return _droga_kod;}
            set {
                // Notifies only when the value really changes. Deserialize, CopyToAtomic and
                // ProcessDocumentAction all assign through this setter, so they raise
                // notifications too.
                if(value != _droga_kod){_droga_kod = value;NotifyPropertyChanged("droga_kod");}
            }
        }
        
        /// <summary>
        /// Required flag restricted to the strings "0" and "1"; it is kept as text and not
        /// converted to a bool.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "zakladni_droga" , Description = "Označení základní drogy." , Enumeration = new string[]{"0","1",} , Required = true , Optional = false , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:zakladni_droga" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="zakladni_droga")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zakladni_droga")]
        public System.String zakladni_droga { 
            get {return _zakladni_droga;}
            set {
                if(value != _zakladni_droga){_zakladni_droga = value;NotifyPropertyChanged("zakladni_droga");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "zpusob_aplikace_kod" , Description = "Způsob aplikace, odkaz do číselníku ZpusobAplikace " , MinLength = 1 , MaxLength = 10 , Required = true , Optional = false , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:zpusob_aplikace_kod" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="zpusob_aplikace_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zpusob_aplikace_kod")]
        public System.String zpusob_aplikace_kod { 
            get {return _zpusob_aplikace_kod;}
            
            set {
                if(value != _zpusob_aplikace_kod){_zpusob_aplikace_kod = value;NotifyPropertyChanged("zpusob_aplikace_kod");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "cetnost_uzivani_kod" , Description = "Četnost užívání, odkaz do číselníku CetnostUzivani " , MinLength = 1 , MaxLength = 10 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:cetnost_uzivani_kod" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="cetnost_uzivani_kod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cetnost_uzivani_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public System.String cetnost_uzivani_kod { 
            get {return _cetnost_uzivani_kod;}
            
            set {
                if(value != _cetnost_uzivani_kod){_cetnost_uzivani_kod = value;NotifyPropertyChanged("cetnost_uzivani_kod");}
            }
        }
        
        /// <summary>
        /// The four counts have no XmlAttribute mapping because they are nullable BigInteger. They
        /// are read and written only by the hand-written Serialize and Deserialize above.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "kolik_denne_tydne" , Description = "kolik týdně … (mg, ks, ml,…)" , TotalDigits = 5 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:kolik_denne_tydne" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kolik_denne_tydne")]
        public System.Numerics.BigInteger? kolik_denne_tydne { 
            get {return _kolik_denne_tydne;}
            set {
                // Lifted comparison, so a change from null to 0 notifies, while setting the same
                // number again does not.
                if(value != _kolik_denne_tydne){_kolik_denne_tydne = value;NotifyPropertyChanged("kolik_denne_tydne");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "vek_prvniho_uziti" , Description = "Věk prvního užití." , TotalDigits = 3 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:vek_prvniho_uziti" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vek_prvniho_uziti")]
        public System.Numerics.BigInteger? vek_prvniho_uziti { 
            get {return _vek_prvniho_uziti;}
            set {
                if(value != _vek_prvniho_uziti){_vek_prvniho_uziti = value;NotifyPropertyChanged("vek_prvniho_uziti");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "vek_pravidelneho_uzivani" , Description = "Věk zahájení pravidelného užívání." , TotalDigits = 3 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:vek_pravidelneho_uzivani" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vek_pravidelneho_uzivani")]
        public System.Numerics.BigInteger? vek_pravidelneho_uzivani { 
            get {return _vek_pravidelneho_uzivani;}
            
            set {
                if(value != _vek_pravidelneho_uzivani){_vek_pravidelneho_uzivani = value;NotifyPropertyChanged("vek_pravidelneho_uzivani");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "doba_pravidelneho_uzivani" , Description = "Doba pravidelného užívání." , TotalDigits = 2 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:doba_pravidelneho_uzivani" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="doba_pravidelneho_uzivani")]
        public System.Numerics.BigInteger? doba_pravidelneho_uzivani { 
            get {return _doba_pravidelneho_uzivani;}
            set {
                if(value != _doba_pravidelneho_uzivani){_doba_pravidelneho_uzivani = value;NotifyPropertyChanged("doba_pravidelneho_uzivani");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "poznamka" , Description = "Poznámka." , MinLength = 1 , MaxLength = 500 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:poznamka" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="poznamka")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poznamka")]
        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public System.String poznamka { 
            get {return _poznamka;}
            
            set {
                if(value != _poznamka){_poznamka = value;NotifyPropertyChanged("poznamka");}
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label = "jine_drogy_leky_vypsat" , Description = "Jiné drogy - vypište." , MinLength = 1 , MaxLength = 50 , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:jine_drogy_leky_vypsat" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="jine_drogy_leky_vypsat")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="jine_drogy_leky_vypsat")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public System.String jine_drogy_leky_vypsat { 
            get {return _jine_drogy_leky_vypsat;}
            
            set {
                if(value != _jine_drogy_leky_vypsat){_jine_drogy_leky_vypsat = value;NotifyPropertyChanged("jine_drogy_leky_vypsat");}
            }
        }
        
        /// <summary>
        /// An object-valued attribute that is written through its own string form and is absent
        /// when null.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "smazano" , Description = "Datum a čas smazání záznamu." , Optional = true , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:smazano" , XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrlud-4.01.15.xsd")]
        [XmlAttribute(AttributeName="smazano")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="smazano")]
        public dateTimeMin smazano { 
            get {return _smazano;}
            
            set {
                // Compared by reference, so assigning a distinct but equal instance still replaces
                // it and notifies. Each new non-null value gets this record as its __Parent.
                if(!ReferenceEquals(value,_smazano)){_smazano = value; if(value!=null)value.__Parent=this;NotifyPropertyChanged("smazano");}
            }
        }


        /// <summary>
        /// Back-reference to the owning object. Only the owner's setter sets it, as the smazano
        /// setter does for its child.
        /// </summary>
        object ___Parent;
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")][XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required = true , Optional = false , NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:uzivaniType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent { get { return ___Parent; } set { ___Parent = value; } }

        #region Data ciste
        /// <summary>
        /// Backing fields for the properties above. Writing them directly skips change notification
        /// and the smazano parent link.
        /// </summary>
        protected string _droga_kod; 
        protected string _zakladni_droga; 
        protected string _zpusob_aplikace_kod; 
        protected string _cetnost_uzivani_kod; 
        protected System.Numerics.BigInteger? _kolik_denne_tydne; 
        protected System.Numerics.BigInteger? _vek_prvniho_uziti; 
        protected System.Numerics.BigInteger? _vek_pravidelneho_uzivani; 
        protected System.Numerics.BigInteger? _doba_pravidelneho_uzivani; 
        protected string _poznamka; 
        protected string _jine_drogy_leky_vypsat; 
        protected dateTimeMin _smazano; 
    #endregion

    /// <summary>
    /// Runs InitDefaults, which is empty here but virtual, so a derived type's defaults apply
    /// before any values are read in.
    /// </summary>
    public uzivaniType() {
    	InitDefaults();
    }

    /// <summary>
    /// Passing false yields a fully empty instance. GetActions uses this as a neutral baseline.
    /// </summary>
    public uzivaniType(bool initDefaults) {
        if(initDefaults)
    	 InitDefaults();
    }
    
    public virtual void InitDefaults() {
    }

        /// <summary>
        /// Deep copy that tolerates shared and cyclic references. A destination already registered
        /// in the context is returned at once, before anything is copied into it again.
        /// </summary>
        public uzivaniType CopyTo(uzivaniType dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;
            // The scalar fields are copied first through the setters, so dest raises its own
            // change notifications.
            CopyToAtomic(dest);
            if(smazano!=null)
                dest.smazano = smazano.CopyTo(ctx.GetInstance<dateTimeMin>(smazano),ctx);
            else dest.smazano=null;
            // The context hook runs last, once dest holds every field.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each clone starts a fresh mapping context, so no instances are shared with earlier
        /// copies.
        /// </summary>
        public object Clone() { return CopyTo(new uzivaniType(), new MappingContext()); }
    /// <summary>
    /// Copies the ten scalar fields only. smazano is left to CopyTo because it needs a copy of its
    /// own and the shared context.
    /// </summary>
    public uzivaniType CopyToAtomic(uzivaniType dest) {
        dest.droga_kod = droga_kod;
        dest.zakladni_droga = zakladni_droga;
        dest.zpusob_aplikace_kod = zpusob_aplikace_kod;
        dest.cetnost_uzivani_kod = cetnost_uzivani_kod;
        dest.kolik_denne_tydne = kolik_denne_tydne;
        dest.vek_prvniho_uziti = vek_prvniho_uziti;
        dest.vek_pravidelneho_uzivani = vek_pravidelneho_uzivani;
        dest.doba_pravidelneho_uzivani = doba_pravidelneho_uzivani;
        dest.poznamka = poznamka;
        dest.jine_drogy_leky_vypsat = jine_drogy_leky_vypsat;
        return dest;
    }

        public override string ToString() {
            // Null strings become "", and a null count also becomes "" through string
            // concatenation. The empty entries are then dropped.
            string[] arr={droga_kod??"",zakladni_droga??"",zpusob_aplikace_kod??"",cetnost_uzivani_kod??"",kolik_denne_tydne+"",vek_prvniho_uziti+"",vek_pravidelneho_uzivani+"",doba_pravidelneho_uzivani+"",poznamka??"",jine_drogy_leky_vypsat??"",smazano+""};
            // For example, droga_kod "A", zakladni_droga "1" and everything else null gives "A,
            // 1".
            return arr.Where(o=>o!="").Join(", ");
        }

        /// <summary>
        /// Builds a display tree for this record. Both the node and the context are created when
        /// not supplied, so a bare call works.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx=new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "uzivaniType" };
            obvaRel.Xsd.Node typeNode;
            // If this object already has a node in the context, its children are copied into the
            // new node instead of being rebuilt. This stops endless recursion through shared or
            // cyclic references.
            if(ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; };
            // This object is registered before its children are added, so any reference back to it
            // during the build finds the existing node.
            ctx.AddNode(this, _n);
            // The three required fields always get a node, showing "" when null, while the
            // optional ones below appear only when set.
            _n.Add(new obvaRel.Xsd.Node() { Name = "droga_kod", Label = "droga_kod", Description = "Droga, odkaz do číselníku Droga", Value = droga_kod??"", ValueObj = droga_kod, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "zakladni_droga", Label = "zakladni_droga", Description = "Označení základní drogy.", Value = zakladni_droga??"", ValueObj = zakladni_droga, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() { Name = "zpusob_aplikace_kod", Label = "zpusob_aplikace_kod", Description = "Způsob aplikace, odkaz do číselníku ZpusobAplikace", Value = zpusob_aplikace_kod??"", ValueObj = zpusob_aplikace_kod, MinOccurs = 1, MaxOccurs = 1});
            if(cetnost_uzivani_kod != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cetnost_uzivani_kod", Label = "cetnost_uzivani_kod", Description = "Četnost užívání, odkaz do číselníku CetnostUzivani", Value = cetnost_uzivani_kod??"", ValueObj = cetnost_uzivani_kod, MinOccurs = 0, MaxOccurs = 1});
            if(kolik_denne_tydne != null) _n.Add(new obvaRel.Xsd.Node() { Name = "kolik_denne_tydne", Label = "kolik_denne_tydne", Description = "kolik týdně … (mg, ks, ml,…)", Value = kolik_denne_tydne+"", ValueObj = kolik_denne_tydne, MinOccurs = 0, MaxOccurs = 1});
            if(vek_prvniho_uziti != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vek_prvniho_uziti", Label = "vek_prvniho_uziti", Description = "Věk prvního užití.", Value = vek_prvniho_uziti+"", ValueObj = vek_prvniho_uziti, MinOccurs = 0, MaxOccurs = 1});
            if(vek_pravidelneho_uzivani != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vek_pravidelneho_uzivani", Label = "vek_pravidelneho_uzivani", Description = "Věk zahájení pravidelného užívání.", Value = vek_pravidelneho_uzivani+"", ValueObj = vek_pravidelneho_uzivani, MinOccurs = 0, MaxOccurs = 1});
            if(doba_pravidelneho_uzivani != null) _n.Add(new obvaRel.Xsd.Node() { Name = "doba_pravidelneho_uzivani", Label = "doba_pravidelneho_uzivani", Description = "Doba pravidelného užívání.", Value = doba_pravidelneho_uzivani+"", ValueObj = doba_pravidelneho_uzivani, MinOccurs = 0, MaxOccurs = 1});
            if(poznamka != null) _n.Add(new obvaRel.Xsd.Node() { Name = "poznamka", Label = "poznamka", Description = "Poznámka.", Value = poznamka??"", ValueObj = poznamka, MinOccurs = 0, MaxOccurs = 1});
            if(jine_drogy_leky_vypsat != null) _n.Add(new obvaRel.Xsd.Node() { Name = "jine_drogy_leky_vypsat", Label = "jine_drogy_leky_vypsat", Description = "Jiné drogy - vypište.", Value = jine_drogy_leky_vypsat??"", ValueObj = jine_drogy_leky_vypsat, MinOccurs = 0, MaxOccurs = 1});
            // smazano builds its own subtree into a prepared child node and shares the context, so
            // repeated references stay deduplicated.
            if(smazano!=null) _n.Add(((ITree)smazano).ToNode(new obvaRel.Xsd.Node() { Name = "smazano", Label = "smazano", Description = "Datum a čas smazání záznamu.", ValueObj = smazano, MinOccurs = 0, MaxOccurs = 1},ctx));
            // Each node points back to the object it shows, so a consumer of the tree can reach
            // the record itself.
            _n.ValueObj = this;
            return _n;
       }
    }
}
