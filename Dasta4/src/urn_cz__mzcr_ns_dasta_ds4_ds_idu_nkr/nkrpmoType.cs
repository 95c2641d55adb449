/*
 * Holds one nkrpmoType record, made of thirteen nullable scalar attributes and five lists of
 * polozkaCiselnikaType items, and moves it between XML, validation, change actions, copies and a
 * display tree. Serialize and Deserialize handle the attributes first and then the five child
 * lists in one fixed order, so the two methods must keep that order in step. Validate goes through
 * the lists and then checks each scalar against its digit-count, range or value-set rule, and
 * reports each breach through ctx.AddViolation. GetActions compares two versions and produces
 * DocumentAction records, and ProcessDocumentAction applies such records back by field path. Every
 * property setter raises change notification, and the list setters make this object the __Parent
 * of their items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Security;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
   /// <summary>
   /// The attributes bind the type to its schema node and to its data-contract name and namespace.
   /// Deserialize and the Validate methods report the matching schema line numbers with every
   /// problem they find.
   /// </summary>
   [FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
   [DataContract(Name="nkrpmoType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
   public class nkrpmoType: INativeSerializable, IValidatable, IVersioned<nkrpmoType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
      /// <summary>
      /// The default constructor gives every list an empty BindingList, so code reading a freshly
      /// built object can enumerate the lists without null checks. Each list is assigned through
      /// its property, so its setter hooks ListChanged at once. InitDefaults runs last, so an
      /// override already sees the lists in place.
      /// </summary>
      public nkrpmoType() {
         this.druh_zastavy = new BindingList<polozkaCiselnikaType>();
         this.casove = new BindingList<polozkaCiselnikaType>();
         this.zpusob = new BindingList<polozkaCiselnikaType>();
         this.teplota = new BindingList<polozkaCiselnikaType>();
         this.iabk = new BindingList<polozkaCiselnikaType>();
       InitDefaults();
      }
   
      /// <summary>
      /// This constructor leaves all five lists and every scalar null. GetActions calls it with
      /// false to get a blank old version when it builds a create action, so every field set on the
      /// new version shows up as a change.
      /// </summary>
      public nkrpmoType(bool initDefaults) {
         if (initDefaults) InitDefaults();
      }
   
      /// <summary>
      /// This is a hook for derived types and is empty here. The default constructor always calls
      /// it; the bool constructor calls it only when initDefaults is true.
      /// </summary>
      public virtual void InitDefaults() {   
      }
   
      /// <summary>
      /// Setters raise this event only when a property is replaced by a different value or list
      /// instance. Item changes inside a list do not raise it; they go to NotifyListener instead.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raises PropertyChanged using the caller's member name unless one is passed, as the setters
      /// do. A subscriber that throws is caught and its exception written to Trace, so a faulty
      /// handler cannot abort the setter that called this. NotifyListener is then called whether or
      /// not a handler threw.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName]String propertyName="") {
         try {
            if (PropertyChanged != null)
               PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
         catch (Exception ex) {
            Trace.WriteLine(ex.ToString());
         }
         this.NotifyListener(new PropertyChangedEventArgs(propertyName));
      }
   
      #region Serialization
   
      /// <summary>
      /// Writes only the attributes and child elements of this object into an element the caller
      /// has already opened; SerializeAsElement is the wrapper that opens and closes it. All
      /// thirteen attributes are written first because an XmlWriter accepts attributes only before
      /// any child content.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
         
         // Numeric values are turned into text with XmlConvertAtomic.ToString, while the two
         // string attributes, svorka and zastava, are passed as they are. Every attribute uses the
         // empty namespace, which matches the empty-namespace lookups in Deserialize.
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(mimotelni_obeh), "mimotelni_obeh", "");
         XmlUtil.WriteAttribute(xw, svorka, "svorka", "");
         XmlUtil.WriteAttribute(xw, zastava, "zastava", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(trvani_mo), "trvani_mo", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(trvani_svorka), "trvani_svorka", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(trvani_zastava), "trvani_zastava", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(trvani_zastava_s_perfuzi_mozku), "trvani_zastava_s_perfuzi_mozku", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(myokard), "myokard", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(roztok), "roztok", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(forma), "forma", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ochrana_myokard), "ochrana_myokard", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(duvod_iabk), "duvod_iabk", "");
         XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(mech_podpora), "mech_podpora", "");
         
         // The child lists follow in the order druh_zastavy, casove, zpusob, teplota, iabk, which
         // is the order Deserialize reads them back. A null list writes nothing, and each item
         // becomes its own element in the type's namespace.
         if (this.druh_zastavy != null) {
            foreach(var o in this.druh_zastavy) {
               // Each item is handed to XmlUtil as INativeSerializable, together with the element
               // name and namespace that its element should carry.
               var n = (INativeSerializable)o;
               XmlUtil.WriteSerializableElement(xw, n, "druh_zastavy", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
         }
         if (this.casove != null) {
            foreach(var o in this.casove) {
               var n = (INativeSerializable)o;
               XmlUtil.WriteSerializableElement(xw, n, "casove", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
         }
         if (this.zpusob != null) {
            foreach(var o in this.zpusob) {
               var n = (INativeSerializable)o;
               XmlUtil.WriteSerializableElement(xw, n, "zpusob", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
         }
         if (this.teplota != null) {
            foreach(var o in this.teplota) {
               var n = (INativeSerializable)o;
               XmlUtil.WriteSerializableElement(xw, n, "teplota", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
         }
         if (this.iabk != null) {
            foreach(var o in this.iabk) {
               var n = (INativeSerializable)o;
               XmlUtil.WriteSerializableElement(xw, n, "iabk", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
         }
      }
   
      /// <summary>
      /// Produces a complete nkrpmoType element in the type's namespace around the content from
      /// Serialize. The end element closes exactly the element this method opened, so the writer is
      /// back at the caller's level afterwards.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
         xw.WriteStartElement("nkrpmoType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
         Serialize(xw);
         xw.WriteEndElement();
      }
   
      /// <summary>
      /// Reads one element, starting with the reader on its start tag, and returns a new object. It
      /// consumes the whole element, including its end tag. Problems are passed to xr.AddException,
      /// or the parse is wrapped in xr.Try with the schema line it relates to.
      /// </summary>
      public static nkrpmoType Deserialize(XmlReaderEx xr) {
         nkrpmoType o;
         
         // This first pass over all attributes only looks for unknown names. The lookup key is the
         // namespace, a colon and the local name, so an unqualified svorka becomes ":svorka".
         // Namespace declarations and schema-instance attributes are skipped, and any other name
         // is reported as an UnexpectedAttributeException.
         if (xr.MoveToFirstAttribute()) {
            var attributes = new HashSet<String>(){":mimotelni_obeh", ":svorka", ":zastava", ":trvani_mo", ":trvani_svorka", ":trvani_zastava", ":trvani_zastava_s_perfuzi_mozku", ":myokard", ":roztok", ":forma", ":ochrana_myokard", ":duvod_iabk", ":mech_podpora"};
            do {
               if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                  xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 715});
            } while (xr.MoveToNextAttribute()); 
         }
         // The object is built with the default constructor, so its lists start empty. They are
         // replaced below only when the element has content.
         o = new nkrpmoType();
         // Each known attribute is looked up in the empty namespace and parsed inside xr.Try,
         // which receives that attribute's schema line; an attribute that is absent leaves its
         // property null. Numeric attributes go through TypeParser.ParseBigInteger, while svorka
         // and zastava are taken as read text.
         if (xr.MoveToAttribute("mimotelni_obeh", "")) xr.Try(() => o.mimotelni_obeh = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 748);
         if (xr.MoveToAttribute("svorka", "")) xr.Try(() => o.svorka = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 754);
         if (xr.MoveToAttribute("zastava", "")) xr.Try(() => o.zastava = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 759);
         if (xr.MoveToAttribute("trvani_mo", "")) xr.Try(() => o.trvani_mo = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 764);
         if (xr.MoveToAttribute("trvani_svorka", "")) xr.Try(() => o.trvani_svorka = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 769);
         if (xr.MoveToAttribute("trvani_zastava", "")) xr.Try(() => o.trvani_zastava = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 774);
         if (xr.MoveToAttribute("trvani_zastava_s_perfuzi_mozku", "")) xr.Try(() => o.trvani_zastava_s_perfuzi_mozku = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 779);
         if (xr.MoveToAttribute("myokard", "")) xr.Try(() => o.myokard = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 784);
         if (xr.MoveToAttribute("roztok", "")) xr.Try(() => o.roztok = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 790);
         if (xr.MoveToAttribute("forma", "")) xr.Try(() => o.forma = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 796);
         if (xr.MoveToAttribute("ochrana_myokard", "")) xr.Try(() => o.ochrana_myokard = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 802);
         if (xr.MoveToAttribute("duvod_iabk", "")) xr.Try(() => o.duvod_iabk = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 808);
         if (xr.MoveToAttribute("mech_podpora", "")) xr.Try(() => o.mech_podpora = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr: 814);
         // Returns from the attribute axis to the element node, so that IsEmptyElement and Depth
         // describe the element itself rather than its last attribute.
         xr.MoveToElement();
         // For a non-empty element, parentDepth records the element's own depth so that error
         // recovery can skip to its end tag. ObjectParsingStart is signalled before any child is
         // read.
         if (!xr.IsEmptyElement) {
            var parentDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Moves onto the first child node. Each block below then collects the run of
            // consecutive children that carry its element name.
            xr.Read();
            {
               // The loop keeps going while the current node is a druh_zastavy element in this
               // namespace, and polozkaCiselnikaType.Deserialize advances the reader past each
               // one. A new list is assigned even when nothing matched, which replaces the
               // constructor's list and runs the setter.
               var list = new BindingList<polozkaCiselnikaType>();
               while (polozkaCiselnikaType.CanDeserialize(xr, "druh_zastavy", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) { list.Add(polozkaCiselnikaType.Deserialize(xr)); }
               o.druh_zastavy = list;
            }
            {
               // Each block runs once, in this fixed order. An element that appears out of order,
               // such as a druh_zastavy after a casove, is therefore taken by no loop and is left
               // for the end check below.
               var list = new BindingList<polozkaCiselnikaType>();
               while (polozkaCiselnikaType.CanDeserialize(xr, "casove", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) { list.Add(polozkaCiselnikaType.Deserialize(xr)); }
               o.casove = list;
            }
            {
               // zpusob elements must come after every casove and before any teplota to be
               // collected here.
               var list = new BindingList<polozkaCiselnikaType>();
               while (polozkaCiselnikaType.CanDeserialize(xr, "zpusob", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) { list.Add(polozkaCiselnikaType.Deserialize(xr)); }
               o.zpusob = list;
            }
            {
               // teplota items are gathered the same way and must follow the zpusob run.
               var list = new BindingList<polozkaCiselnikaType>();
               while (polozkaCiselnikaType.CanDeserialize(xr, "teplota", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) { list.Add(polozkaCiselnikaType.Deserialize(xr)); }
               o.teplota = list;
            }
            {
               // iabk is the last list. After this loop the reader should sit on the element's end
               // tag.
               var list = new BindingList<polozkaCiselnikaType>();
               while (polozkaCiselnikaType.CanDeserialize(xr, "iabk", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) { list.Add(polozkaCiselnikaType.Deserialize(xr)); }
               o.iabk = list;
            }
            
            // If the reader is not on the end tag, unmatched content remains. It is reported once,
            // and the reader then moves forward until Depth returns to parentDepth, which is the
            // element's own end tag. Example: for an element at depth 3 with a stray child at
            // depth 4, reading stops on the depth-3 end tag, so the caller continues from the
            // right place.
            if (!(xr.NodeType == XmlNodeType.EndElement)) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 715}); while (xr.Read() && xr.Depth != parentDepth); }
         }
         else xr.ObjectParsingStart(o);
         // Steps past the end tag, or past the empty element, leaving the reader on the following
         // node before ObjectParsingEnd is signalled.
         xr.Read();
         xr.ObjectParsingEnd(o);
         return o;
      }
   
      /// <summary>
      /// Tells a caller whether the reader sits on a start or empty element with the given name and
      /// namespace. An end tag with the same name returns false because NodeType must be Element.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) { return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element); }
   
      #endregion Serialization
   
   #region Validation
      
      /// <summary>
      /// Validates the lists first and then each scalar, passing path down so every violation says
      /// where it was found. When calledFromDerived is true, the OnBeforeValidate and ctx.Validate
      /// calls are left out, so a derived type's Validate can make them once around its own checks.
      /// anonymous is only passed on to ctx, and index is not read here.
      /// </summary>
      public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         
         this.ValidateDruh_zastavy(ctx, path);
         this.ValidateCasove(ctx, path);
         this.ValidateZpusob(ctx, path);
         this.ValidateTeplota(ctx, path);
         this.ValidateIabk(ctx, path);
         this.ValidateMimotelni_obeh(ctx, path);
         this.ValidateSvorka(ctx, path);
         this.ValidateZastava(ctx, path);
         this.ValidateTrvani_mo(ctx, path);
         this.ValidateTrvani_svorka(ctx, path);
         this.ValidateTrvani_zastava(ctx, path);
         this.ValidateTrvani_zastava_s_perfuzi_mozku(ctx, path);
         this.ValidateMyokard(ctx, path);
         this.ValidateRoztok(ctx, path);
         this.ValidateForma(ctx, path);
         this.ValidateOchrana_myokard(ctx, path);
         this.ValidateDuvod_iabk(ctx, path);
         this.ValidateMech_podpora(ctx, path);
         
         if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      
      /// <summary>
      /// Validates each druh_zastavy item with a child path built from the parent path, the
      /// qualified element name and a one-based position, while the index argument stays
      /// zero-based. Example: path "/r" and the second item give "/r/Q{namespace}druh_zastavy[2]"
      /// with index 1. A null path drops both the prefix and the slash.
      /// </summary>
      public void ValidateDruh_zastavy(ValidationContext ctx, String path = null) {
         if (this.druh_zastavy != null && this.druh_zastavy.Count() > 0) {
            var i = 0; 
            foreach (var v in this.druh_zastavy) {
               v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}druh_zastavy[" + (i + 1) + "]", false, false, i);
               ++i;
            }
         }
      }
      /// <summary>
      /// Uses the same path and index scheme for casove items; a null or empty list produces no
      /// checks.
      /// </summary>
      public void ValidateCasove(ValidationContext ctx, String path = null) {
         if (this.casove != null && this.casove.Count() > 0) {
            var i = 0; 
            foreach (var v in this.casove) {
               v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}casove[" + (i + 1) + "]", false, false, i);
               ++i;
            }
         }
      }
      /// <summary>
      /// Uses the same scheme for zpusob items, named zpusob[n] in the path.
      /// </summary>
      public void ValidateZpusob(ValidationContext ctx, String path = null) {
         if (this.zpusob != null && this.zpusob.Count() > 0) {
            var i = 0; 
            foreach (var v in this.zpusob) {
               v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}zpusob[" + (i + 1) + "]", false, false, i);
               ++i;
            }
         }
      }
      /// <summary>
      /// Uses the same scheme for teplota items, numbered from 1 in the path.
      /// </summary>
      public void ValidateTeplota(ValidationContext ctx, String path = null) {
         if (this.teplota != null && this.teplota.Count() > 0) {
            var i = 0; 
            foreach (var v in this.teplota) {
               v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}teplota[" + (i + 1) + "]", false, false, i);
               ++i;
            }
         }
      }
      /// <summary>
      /// Uses the same scheme for iabk items. With a null parent path, the item path starts
      /// directly at the qualified name.
      /// </summary>
      public void ValidateIabk(ValidationContext ctx, String path = null) {
         if (this.iabk != null && this.iabk.Count() > 0) {
            var i = 0; 
            foreach (var v in this.iabk) {
               v.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}iabk[" + (i + 1) + "]", false, false, i);
               ++i;
            }
         }
      }
      public void ValidateMimotelni_obeh(ValidationContext ctx, String path = null) {
         if (mimotelni_obeh != null) {
            if (Regex.Replace(mimotelni_obeh.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@mimotelni_obeh]", "TotalDigits", "2", Regex.Replace(mimotelni_obeh.ToString(), @"\D", string.Empty).Length, mimotelni_obeh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 748});
         }
      }
      /// <summary>
      /// When set, svorka must be exactly "0" or "1". The comparison is exact and case-sensitive,
      /// so " 1" or "true" is reported as an Enumeration violation. A null value is allowed.
      /// </summary>
      public void ValidateSvorka(ValidationContext ctx, String path = null) {
         if (svorka != null) {
            var enumeration = new [] {"0", "1"};
            if (!enumeration.Contains(svorka ?? ""))
               ctx.AddViolation(new SchemaViolation(path + "[@svorka]", "Enumeration", "new []{\"0\", \"1\"}", svorka, svorka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 754});
         }
      }
      /// <summary>
      /// zastava follows the same rule as svorka: only "0" or "1" is accepted, and null is not
      /// checked.
      /// </summary>
      public void ValidateZastava(ValidationContext ctx, String path = null) {
         if (zastava != null) {
            var enumeration = new [] {"0", "1"};
            if (!enumeration.Contains(zastava ?? ""))
               ctx.AddViolation(new SchemaViolation(path + "[@zastava]", "Enumeration", "new []{\"0\", \"1\"}", zastava, zastava) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 759});
         }
      }
      /// <summary>
      /// Checks that the value lies between 1 and 999 inclusive, reporting each bound separately.
      /// Example: 0 gives a MinInclusive violation, 1000 gives a MaxInclusive one, and 999 passes.
      /// No single value can trigger both checks.
      /// </summary>
      public void ValidateTrvani_mo(ValidationContext ctx, String path = null) {
         if (trvani_mo != null) {
            if (!(trvani_mo >= 1))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_mo]", "MinInclusive", "1", trvani_mo, trvani_mo) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 764});
            if (!(trvani_mo <= 999))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_mo]", "MaxInclusive", "999", trvani_mo, trvani_mo) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 764});
         }
      }
      /// <summary>
      /// trvani_svorka has the same 1 to 999 range, checked only when the value is not null.
      /// </summary>
      public void ValidateTrvani_svorka(ValidationContext ctx, String path = null) {
         if (trvani_svorka != null) {
            if (!(trvani_svorka >= 1))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_svorka]", "MinInclusive", "1", trvani_svorka, trvani_svorka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 769});
            if (!(trvani_svorka <= 999))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_svorka]", "MaxInclusive", "999", trvani_svorka, trvani_svorka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 769});
         }
      }
      /// <summary>
      /// trvani_zastava is checked against 1 to 999. Example: -5 fails only the lower bound.
      /// </summary>
      public void ValidateTrvani_zastava(ValidationContext ctx, String path = null) {
         if (trvani_zastava != null) {
            if (!(trvani_zastava >= 1))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_zastava]", "MinInclusive", "1", trvani_zastava, trvani_zastava) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 774});
            if (!(trvani_zastava <= 999))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_zastava]", "MaxInclusive", "999", trvani_zastava, trvani_zastava) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 774});
         }
      }
      /// <summary>
      /// trvani_zastava_s_perfuzi_mozku has the same inclusive 1 to 999 range and reports under its
      /// own attribute path.
      /// </summary>
      public void ValidateTrvani_zastava_s_perfuzi_mozku(ValidationContext ctx, String path = null) {
         if (trvani_zastava_s_perfuzi_mozku != null) {
            if (!(trvani_zastava_s_perfuzi_mozku >= 1))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_zastava_s_perfuzi_mozku]", "MinInclusive", "1", trvani_zastava_s_perfuzi_mozku, trvani_zastava_s_perfuzi_mozku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 779});
            if (!(trvani_zastava_s_perfuzi_mozku <= 999))
               ctx.AddViolation(new SchemaViolation(path + "[@trvani_zastava_s_perfuzi_mozku]", "MaxInclusive", "999", trvani_zastava_s_perfuzi_mozku, trvani_zastava_s_perfuzi_mozku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 779});
         }
      }
      /// <summary>
      /// Applies the same two-digit TotalDigits rule as ValidateMimotelni_obeh. Example: 99 passes
      /// and 123 is reported with a count of 3.
      /// </summary>
      public void ValidateMyokard(ValidationContext ctx, String path = null) {
         if (myokard != null) {
            if (Regex.Replace(myokard.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@myokard]", "TotalDigits", "2", Regex.Replace(myokard.ToString(), @"\D", string.Empty).Length, myokard) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 784});
         }
      }
      /// <summary>
      /// roztok is limited to two digits; the minus sign of a negative value is not counted.
      /// </summary>
      public void ValidateRoztok(ValidationContext ctx, String path = null) {
         if (roztok != null) {
            if (Regex.Replace(roztok.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@roztok]", "TotalDigits", "2", Regex.Replace(roztok.ToString(), @"\D", string.Empty).Length, roztok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 790});
         }
      }
      /// <summary>
      /// forma is limited to two digits; a null value is skipped.
      /// </summary>
      public void ValidateForma(ValidationContext ctx, String path = null) {
         if (forma != null) {
            if (Regex.Replace(forma.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@forma]", "TotalDigits", "2", Regex.Replace(forma.ToString(), @"\D", string.Empty).Length, forma) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 796});
         }
      }
      /// <summary>
      /// ochrana_myokard is limited to two digits, checked in the same way.
      /// </summary>
      public void ValidateOchrana_myokard(ValidationContext ctx, String path = null) {
         if (ochrana_myokard != null) {
            if (Regex.Replace(ochrana_myokard.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@ochrana_myokard]", "TotalDigits", "2", Regex.Replace(ochrana_myokard.ToString(), @"\D", string.Empty).Length, ochrana_myokard) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 802});
         }
      }
      /// <summary>
      /// duvod_iabk is limited to two digits, checked in the same way.
      /// </summary>
      public void ValidateDuvod_iabk(ValidationContext ctx, String path = null) {
         if (duvod_iabk != null) {
            if (Regex.Replace(duvod_iabk.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@duvod_iabk]", "TotalDigits", "2", Regex.Replace(duvod_iabk.ToString(), @"\D", string.Empty).Length, duvod_iabk) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 808});
         }
      }
      /// <summary>
      /// mech_podpora is limited to two digits and is the last scalar that Validate checks.
      /// </summary>
      public void ValidateMech_podpora(ValidationContext ctx, String path = null) {
         if (mech_podpora != null) {
            if (Regex.Replace(mech_podpora.ToString(), @"\D", string.Empty).Length > 2)
               ctx.AddViolation(new SchemaViolation(path + "[@mech_podpora]", "TotalDigits", "2", Regex.Replace(mech_podpora.ToString(), @"\D", string.Empty).Length, mech_podpora) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 814});
         }
      }
   #endregion Validation
   
   #region Versioning
      [NotMapped]
      [XmlIgnore]
      public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
      
      /// <summary>
      /// _AccessControl is created on the first read of AccessControl, so the getter never returns
      /// null and the property has no setter. AccessControlPrev works the same way with its own
      /// separate instance.
      /// </summary>
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
      [NotMapped]
      [XmlIgnore]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
      private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev ;
      [NotMapped]
      [XmlIgnore]
      public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
      
      /// <summary>
      /// Applies one change action to this object, choosing the field from action.Path by comparing
      /// it character by character, grouped on the first letter. A null path becomes an empty one
      /// and, like any path that names no field, leaves the object unchanged.
      /// </summary>
      public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
         var path = action.Path ?? "";
         // Paths starting with d are druh_zastavy (12 characters) or duvod_iabk (10). The length
         // test comes first in each condition, so a shorter path is never indexed past its end.
         if (path.Length >= 1 && path[0] == 'd') {
            if (path.Length == 12 && path[1] == 'r' && path[2] == 'u' && path[3] == 'h' && path[4] == '_' && path[5] == 'z' && path[6] == 'a' && path[7] == 's' && path[8] == 't' && path[9] == 'a' && path[10] == 'v' && path[11] == 'y') {
               // For a list field, ActionKind chooses the operation: insert appends every value
               // the action carries, update edits the item found by key, and delete removes the
               // item found by the same key. Any other ActionKind does nothing.
               if (action.ActionKind == "insert") {
                  this.druh_zastavy.AddRange(action.GetValues<polozkaCiselnikaType>());
               }
               else if (action.ActionKind == "update") {
                  // Update changes, through the action's child blocks, the existing item found by
                  // the action's key.
                  UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, druh_zastavy.GetValue(action.Key, x => x.kod + ""));
               }
               else if (action.ActionKind == "delete") {
                  // Items are matched on kod converted to text, the same key GetActions uses when
                  // it compares lists, so actions built there find their item here.
                  var item = druh_zastavy.GetValue(action.Key, x => x.kod + "");
                  druh_zastavy.Remove(item);
               }
            }
            else if (path.Length == 10 && path[1] == 'u' && path[2] == 'v' && path[3] == 'o' && path[4] == 'd' && path[5] == '_' && path[6] == 'i' && path[7] == 'a' && path[8] == 'b' && path[9] == 'k') {
               // Scalar fields ignore ActionKind and take the new value from
               // action.Value._choice_0: IntegerValue for numeric fields and StringValue for
               // zastava and svorka.
               this.duvod_iabk = action.Value._choice_0.IntegerValue;
            }
         }
         else if (path.Length == 6 && path[0] == 'c' && path[1] == 'a' && path[2] == 's' && path[3] == 'o' && path[4] == 'v' && path[5] == 'e') {
            if (action.ActionKind == "insert") {
               this.casove.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update") {
               UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, casove.GetValue(action.Key, x => x.kod + ""));
            }
            else if (action.ActionKind == "delete") {
               var item = casove.GetValue(action.Key, x => x.kod + "");
               casove.Remove(item);
            }
         }
         else if (path.Length >= 1 && path[0] == 'z') {
            if (path.Length == 6 && path[1] == 'p' && path[2] == 'u' && path[3] == 's' && path[4] == 'o' && path[5] == 'b') {
               if (action.ActionKind == "insert") {
                  this.zpusob.AddRange(action.GetValues<polozkaCiselnikaType>());
               }
               else if (action.ActionKind == "update") {
                  UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, zpusob.GetValue(action.Key, x => x.kod + ""));
               }
               else if (action.ActionKind == "delete") {
                  var item = zpusob.GetValue(action.Key, x => x.kod + "");
                  zpusob.Remove(item);
               }
            }
            else if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == 't' && path[4] == 'a' && path[5] == 'v' && path[6] == 'a') {
               this.zastava = action.Value._choice_0.StringValue;
            }
         }
         else if (path.Length >= 1 && path[0] == 't') {
            if (path.Length == 7 && path[1] == 'e' && path[2] == 'p' && path[3] == 'l' && path[4] == 'o' && path[5] == 't' && path[6] == 'a') {
               if (action.ActionKind == "insert") {
                  this.teplota.AddRange(action.GetValues<polozkaCiselnikaType>());
               }
               else if (action.ActionKind == "update") {
                  UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, teplota.GetValue(action.Key, x => x.kod + ""));
               }
               else if (action.ActionKind == "delete") {
                  var item = teplota.GetValue(action.Key, x => x.kod + "");
                  teplota.Remove(item);
               }
            }
            else if (path.Length >= 7 && path[1] == 'r' && path[2] == 'v' && path[3] == 'a' && path[4] == 'n' && path[5] == 'i' && path[6] == '_') {
               if (path.Length == 9 && path[7] == 'm' && path[8] == 'o') {
                  this.trvani_mo = action.Value._choice_0.IntegerValue;
               }
               else if (path.Length == 13 && path[7] == 's' && path[8] == 'v' && path[9] == 'o' && path[10] == 'r' && path[11] == 'k' && path[12] == 'a') {
                  this.trvani_svorka = action.Value._choice_0.IntegerValue;
               }
               else if (path.Length >= 14 && path[7] == 'z' && path[8] == 'a' && path[9] == 's' && path[10] == 't' && path[11] == 'a' && path[12] == 'v' && path[13] == 'a') {
                  if (path.Length == 14) {
                     this.trvani_zastava = action.Value._choice_0.IntegerValue;
                  }
                  else if (path.Length == 30 && path[14] == '_' && path[15] == 's' && path[16] == '_' && path[17] == 'p' && path[18] == 'e' && path[19] == 'r' && path[20] == 'f' && path[21] == 'u' && path[22] == 'z' && path[23] == 'i' && path[24] == '_' && path[25] == 'm' && path[26] == 'o' && path[27] == 'z' && path[28] == 'k' && path[29] == 'u') {
                     this.trvani_zastava_s_perfuzi_mozku = action.Value._choice_0.IntegerValue;
                  }
               }
            }
         }
         else if (path.Length == 4 && path[0] == 'i' && path[1] == 'a' && path[2] == 'b' && path[3] == 'k') {
            if (action.ActionKind == "insert") {
               this.iabk.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update") {
               UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, iabk.GetValue(action.Key, x => x.kod + ""));
            }
            else if (action.ActionKind == "delete") {
               var item = iabk.GetValue(action.Key, x => x.kod + "");
               iabk.Remove(item);
            }
         }
         else if (path.Length >= 1 && path[0] == 'm') {
            if (path.Length == 14 && path[1] == 'i' && path[2] == 'm' && path[3] == 'o' && path[4] == 't' && path[5] == 'e' && path[6] == 'l' && path[7] == 'n' && path[8] == 'i' && path[9] == '_' && path[10] == 'o' && path[11] == 'b' && path[12] == 'e' && path[13] == 'h') {
               this.mimotelni_obeh = action.Value._choice_0.IntegerValue;
            }
            else if (path.Length == 7 && path[1] == 'y' && path[2] == 'o' && path[3] == 'k' && path[4] == 'a' && path[5] == 'r' && path[6] == 'd') {
               this.myokard = action.Value._choice_0.IntegerValue;
            }
            else if (path.Length == 12 && path[1] == 'e' && path[2] == 'c' && path[3] == 'h' && path[4] == '_' && path[5] == 'p' && path[6] == 'o' && path[7] == 'd' && path[8] == 'p' && path[9] == 'o' && path[10] == 'r' && path[11] == 'a') {
               this.mech_podpora = action.Value._choice_0.IntegerValue;
            }
         }
         else if (path.Length == 6 && path[0] == 's' && path[1] == 'v' && path[2] == 'o' && path[3] == 'r' && path[4] == 'k' && path[5] == 'a') {
            this.svorka = action.Value._choice_0.StringValue;
         }
         else if (path.Length == 6 && path[0] == 'r' && path[1] == 'o' && path[2] == 'z' && path[3] == 't' && path[4] == 'o' && path[5] == 'k') {
            this.roztok = action.Value._choice_0.IntegerValue;
         }
         else if (path.Length == 5 && path[0] == 'f' && path[1] == 'o' && path[2] == 'r' && path[3] == 'm' && path[4] == 'a') {
            this.forma = action.Value._choice_0.IntegerValue;
         }
         else if (path.Length == 15 && path[0] == 'o' && path[1] == 'c' && path[2] == 'h' && path[3] == 'r' && path[4] == 'a' && path[5] == 'n' && path[6] == 'a' && path[7] == '_' && path[8] == 'm' && path[9] == 'y' && path[10] == 'o' && path[11] == 'k' && path[12] == 'a' && path[13] == 'r' && path[14] == 'd') {
            this.ochrana_myokard = action.Value._choice_0.IntegerValue;
         }
      }
      
      /// <summary>
      /// This is the non-generic entry point. It casts newVersion to nkrpmoType, so another type
      /// throws InvalidCastException, while null passes through to the create case.
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (nkrpmoType) newVersion); }
      /// <summary>
      /// Compares this object, as the old version, with newVersion and returns the actions that
      /// turn one into the other. List differences come first, keyed by kod text, followed by one
      /// update for each scalar whose value differs, in a fixed order. Equal scalars produce no
      /// action.
      /// </summary>
      public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nkrpmoType newVersion) {
         var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
         var old = this;
         // With no new version, this object is treated as newly created. A create action is added
         // first, and then the actions from a blank instance, with all lists and scalars null, to
         // this one are appended. Example: an object built with the bool constructor and only
         // trvani_mo set to 5 yields the create action and then an update of trvani_mo from null
         // to 5.
         if (newVersion == null) {
            old = new nkrpmoType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(old.GetActions(ctx, newVersion));
            return actions;
         }
         
         actions.AddObjectCollectionUpdate(ctx, "druh_zastavy", old.druh_zastavy, newVersion.druh_zastavy, x => x.kod + "");
         actions.AddObjectCollectionUpdate(ctx, "casove", old.casove, newVersion.casove, x => x.kod + "");
         actions.AddObjectCollectionUpdate(ctx, "zpusob", old.zpusob, newVersion.zpusob, x => x.kod + "");
         actions.AddObjectCollectionUpdate(ctx, "teplota", old.teplota, newVersion.teplota, x => x.kod + "");
         actions.AddObjectCollectionUpdate(ctx, "iabk", old.iabk, newVersion.iabk, x => x.kod + "");
         // Comparisons of BigInteger? values are lifted: two nulls are equal, null and a value
         // differ, and two values compare numerically. The string fields use ordinal string
         // equality.
         if (old.mimotelni_obeh != newVersion.mimotelni_obeh)
            actions.AddUpdate("mimotelni_obeh", old.mimotelni_obeh, newVersion.mimotelni_obeh);
         if (old.svorka != newVersion.svorka)
            actions.AddUpdate("svorka", old.svorka, newVersion.svorka);
         if (old.zastava != newVersion.zastava)
            actions.AddUpdate("zastava", old.zastava, newVersion.zastava);
         if (old.trvani_mo != newVersion.trvani_mo)
            actions.AddUpdate("trvani_mo", old.trvani_mo, newVersion.trvani_mo);
         if (old.trvani_svorka != newVersion.trvani_svorka)
            actions.AddUpdate("trvani_svorka", old.trvani_svorka, newVersion.trvani_svorka);
         if (old.trvani_zastava != newVersion.trvani_zastava)
            actions.AddUpdate("trvani_zastava", old.trvani_zastava, newVersion.trvani_zastava);
         if (old.trvani_zastava_s_perfuzi_mozku != newVersion.trvani_zastava_s_perfuzi_mozku)
            actions.AddUpdate("trvani_zastava_s_perfuzi_mozku", old.trvani_zastava_s_perfuzi_mozku, newVersion.trvani_zastava_s_perfuzi_mozku);
         if (old.myokard != newVersion.myokard)
            actions.AddUpdate("myokard", old.myokard, newVersion.myokard);
         if (old.roztok != newVersion.roztok)
            actions.AddUpdate("roztok", old.roztok, newVersion.roztok);
         if (old.forma != newVersion.forma)
            actions.AddUpdate("forma", old.forma, newVersion.forma);
         if (old.ochrana_myokard != newVersion.ochrana_myokard)
            actions.AddUpdate("ochrana_myokard", old.ochrana_myokard, newVersion.ochrana_myokard);
         if (old.duvod_iabk != newVersion.duvod_iabk)
            actions.AddUpdate("duvod_iabk", old.duvod_iabk, newVersion.duvod_iabk);
         if (old.mech_podpora != newVersion.mech_podpora)
            actions.AddUpdate("mech_podpora", old.mech_podpora, newVersion.mech_podpora);
         
         return actions;
      }
   #endregion Versioning
      /// <summary>
      /// Protected backing field. Assigning it directly skips the setter's parent assignment, its
      /// ListChanged hook and its notification.
      /// </summary>
      protected BindingList<polozkaCiselnikaType> _druh_zastavy;
      [DataMember(Name="druh_zastavy")]
      [FieldAttribute(Label = "druh_zastavy", Description = "Druh oběhové zástavy dle číselníku ObehovaZastava " , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:druh_zastavy", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlElement(ElementName="druh_zastavy")]
      public BindingList<polozkaCiselnikaType> druh_zastavy {
         get { return _druh_zastavy; }
         set { 
            // The setter acts only when a different list instance is assigned; assigning the same
            // list again does nothing. On a change it stores the list, makes this object the
            // __Parent of every item already in it, and then raises PropertyChanged, including
            // when null is assigned.
            if (value != _druh_zastavy) {
               _druh_zastavy = value;
               if (value != null) {
                  foreach (var o in value) { o.__Parent = this; }
                  // The handler gives each newly added item this object as its __Parent. Every
                  // list event, including removals and resets, is forwarded to NotifyListener
                  // under the property name, but not to PropertyChanged.
                  druh_zastavy.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                     // The null test skips a null entry added to the list, which has no __Parent
                     // to set.
                     if (e.ListChangedType == ListChangedType.ItemAdded && druh_zastavy[e.NewIndex] != null) { druh_zastavy[e.NewIndex].__Parent = this; }
                     this.NotifyListener(new PropertyChangedEventArgs("druh_zastavy"));
                  };
               }
               this.NotifyPropertyChanged("druh_zastavy");
            }
         }
      }

      protected BindingList<polozkaCiselnikaType> _casove;
      [DataMember(Name="casove")]
      [FieldAttribute(Label = "casove", Description = "Mechanická srdeční podpora - časově dle číselníku TypProMechanickouSrdecniPodporuCasove " , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:casove", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlElement(ElementName="casove")]
      public BindingList<polozkaCiselnikaType> casove {
         get { return _casove; }
         set { 
            if (value != _casove) {
               _casove = value;
               if (value != null) {
                  foreach (var o in value) { o.__Parent = this; }
                  casove.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                     if (e.ListChangedType == ListChangedType.ItemAdded && casove[e.NewIndex] != null) { casove[e.NewIndex].__Parent = this; }
                     this.NotifyListener(new PropertyChangedEventArgs("casove"));
                  };
               }
               this.NotifyPropertyChanged("casove");
            }
         }
      }

      protected BindingList<polozkaCiselnikaType> _zpusob;
      [DataMember(Name="zpusob")]
      [FieldAttribute(Label = "zpusob", Description = "Kardioplegie - způsob podání dle číselníku TypKardioplegieZpusobPodani " , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:zpusob", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlElement(ElementName="zpusob")]
      public BindingList<polozkaCiselnikaType> zpusob {
         get { return _zpusob; }
         set { 
            if (value != _zpusob) {
               _zpusob = value;
               if (value != null) {
                  foreach (var o in value) { o.__Parent = this; }
                  zpusob.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                     if (e.ListChangedType == ListChangedType.ItemAdded && zpusob[e.NewIndex] != null) { zpusob[e.NewIndex].__Parent = this; }
                     this.NotifyListener(new PropertyChangedEventArgs("zpusob"));
                  };
               }
               this.NotifyPropertyChanged("zpusob");
            }
         }
      }

      protected BindingList<polozkaCiselnikaType> _teplota;
      [DataMember(Name="teplota")]
      [FieldAttribute(Label = "teplota", Description = "Kardioplegie - teplota dle číselníku TypKardioplegieTeplota " , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:teplota", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlElement(ElementName="teplota")]
      public BindingList<polozkaCiselnikaType> teplota {
         get { return _teplota; }
         set { 
            if (value != _teplota) {
               _teplota = value;
               if (value != null) {
                  foreach (var o in value) { o.__Parent = this; }
                  teplota.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                     if (e.ListChangedType == ListChangedType.ItemAdded && teplota[e.NewIndex] != null) { teplota[e.NewIndex].__Parent = this; }
                     this.NotifyListener(new PropertyChangedEventArgs("teplota"));
                  };
               }
               this.NotifyPropertyChanged("teplota");
            }
         }
      }

      protected BindingList<polozkaCiselnikaType> _iabk;
      [DataMember(Name="iabk")]
      [FieldAttribute(Label = "iabk", Description = "Intraaortální balónková kontrapulzace dle číselníku TypIntraaortalniBalonkovaKontraPulzace " , Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:iabk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlElement(ElementName="iabk")]
      public BindingList<polozkaCiselnikaType> iabk {
         get { return _iabk; }
         set { 
            if (value != _iabk) {
               _iabk = value;
               if (value != null) {
                  foreach (var o in value) { o.__Parent = this; }
                  iabk.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                     if (e.ListChangedType == ListChangedType.ItemAdded && iabk[e.NewIndex] != null) { iabk[e.NewIndex].__Parent = this; }
                     this.NotifyListener(new PropertyChangedEventArgs("iabk"));
                  };
               }
               this.NotifyPropertyChanged("iabk");
            }
         }
      }

      protected BigInteger? _mimotelni_obeh;
      [DataMember(Name="mimotelni_obeh")]
      [FieldAttribute(Label = "mimotelni_obeh", Description = "Mimotělní oběh dle číselníku MimotelniObeh (povinné pro uzavřený záznam) " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:mimotelni_obeh", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? mimotelni_obeh {
         get { return _mimotelni_obeh; }
         set { 
            if (value != _mimotelni_obeh) {
               _mimotelni_obeh = value;
               this.NotifyPropertyChanged("mimotelni_obeh");
            }
         }
      }

      protected string _svorka;
      [DataMember(Name="svorka")]
      [FieldAttribute(Label = "svorka", Description = "Použití svorky (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new string[] {"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:svorka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlAttribute(AttributeName="svorka")]
      public string svorka {
         get { return _svorka; }
         set { 
            if (value != _svorka) {
               _svorka = value;
               this.NotifyPropertyChanged("svorka");
            }
         }
      }

      protected string _zastava;
      [DataMember(Name="zastava")]
      [FieldAttribute(Label = "zastava", Description = "Oběhová zástava (ano / ne) (povinné pro uzavřený záznam)", Enumeration = new string[] {"0", "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:zastava", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      [XmlAttribute(AttributeName="zastava")]
      public string zastava {
         get { return _zastava; }
         set { 
            if (value != _zastava) {
               _zastava = value;
               this.NotifyPropertyChanged("zastava");
            }
         }
      }

      protected BigInteger? _trvani_mo;
      [DataMember(Name="trvani_mo")]
      [FieldAttribute(Label = "trvani_mo", Description = "Celková doba trvání MO" , MinInclusive = 1, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:trvani_mo", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? trvani_mo {
         get { return _trvani_mo; }
         set { 
            if (value != _trvani_mo) {
               _trvani_mo = value;
               this.NotifyPropertyChanged("trvani_mo");
            }
         }
      }

      protected BigInteger? _trvani_svorka;
      [DataMember(Name="trvani_svorka")]
      [FieldAttribute(Label = "trvani_svorka", Description = "Celková doba trvání svorky" , MinInclusive = 1, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:trvani_svorka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? trvani_svorka {
         get { return _trvani_svorka; }
         set { 
            if (value != _trvani_svorka) {
               _trvani_svorka = value;
               this.NotifyPropertyChanged("trvani_svorka");
            }
         }
      }

      protected BigInteger? _trvani_zastava;
      [DataMember(Name="trvani_zastava")]
      [FieldAttribute(Label = "trvani_zastava", Description = "Doba - oběhová zástava celková" , MinInclusive = 1, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:trvani_zastava", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? trvani_zastava {
         get { return _trvani_zastava; }
         set { 
            if (value != _trvani_zastava) {
               _trvani_zastava = value;
               this.NotifyPropertyChanged("trvani_zastava");
            }
         }
      }

      protected BigInteger? _trvani_zastava_s_perfuzi_mozku;
      [DataMember(Name="trvani_zastava_s_perfuzi_mozku")]
      [FieldAttribute(Label = "trvani_zastava_s_perfuzi_mozku", Description = "Doba - oběhová zástava s perfúzí mozku" , MinInclusive = 1, MaxInclusive = 999, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:trvani_zastava_s_perfuzi_mozku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? trvani_zastava_s_perfuzi_mozku {
         get { return _trvani_zastava_s_perfuzi_mozku; }
         set { 
            if (value != _trvani_zastava_s_perfuzi_mozku) {
               _trvani_zastava_s_perfuzi_mozku = value;
               this.NotifyPropertyChanged("trvani_zastava_s_perfuzi_mozku");
            }
         }
      }

      protected BigInteger? _myokard;
      [DataMember(Name="myokard")]
      [FieldAttribute(Label = "myokard", Description = "Ochrana myokardu při použití MO dle číselníku OchranaMyokardu " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:myokard", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? myokard {
         get { return _myokard; }
         set { 
            if (value != _myokard) {
               _myokard = value;
               this.NotifyPropertyChanged("myokard");
            }
         }
      }

      protected BigInteger? _roztok;
      [DataMember(Name="roztok")]
      [FieldAttribute(Label = "roztok", Description = "Kardioplegie - roztok dle číselníku KardioplegieRoztok " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:roztok", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? roztok {
         get { return _roztok; }
         set { 
            if (value != _roztok) {
               _roztok = value;
               this.NotifyPropertyChanged("roztok");
            }
         }
      }

      protected BigInteger? _forma;
      [DataMember(Name="forma")]
      [FieldAttribute(Label = "forma", Description = "Kardioplegie - forma podání dle číselníku KardioplegieFormaPodani " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:forma", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? forma {
         get { return _forma; }
         set { 
            if (value != _forma) {
               _forma = value;
               this.NotifyPropertyChanged("forma");
            }
         }
      }

      protected BigInteger? _ochrana_myokard;
      [DataMember(Name="ochrana_myokard")]
      [FieldAttribute(Label = "ochrana_myokard", Description = "Ochrana myokardu bez použití kardioplegie dle číselníku OchranaMyokarduBezKardioplegie " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:ochrana_myokard", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? ochrana_myokard {
         get { return _ochrana_myokard; }
         set { 
            if (value != _ochrana_myokard) {
               _ochrana_myokard = value;
               this.NotifyPropertyChanged("ochrana_myokard");
            }
         }
      }

      protected BigInteger? _duvod_iabk;
      [DataMember(Name="duvod_iabk")]
      [FieldAttribute(Label = "duvod_iabk", Description = "Důvod pro IABK dle číselníku DuvodProIabk " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:duvod_iabk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? duvod_iabk {
         get { return _duvod_iabk; }
         set { 
            if (value != _duvod_iabk) {
               _duvod_iabk = value;
               this.NotifyPropertyChanged("duvod_iabk");
            }
         }
      }

      protected BigInteger? _mech_podpora;
      [DataMember(Name="mech_podpora")]
      [FieldAttribute(Label = "mech_podpora", Description = "Mechanická srdeční podpora dle číselníku MechanickaSrdecniPodpora " , TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:mech_podpora", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
      public BigInteger? mech_podpora {
         get { return _mech_podpora; }
         set { 
            if (value != _mech_podpora) {
               _mech_podpora = value;
               this.NotifyPropertyChanged("mech_podpora");
            }
         }
      }

      /// <summary>
      /// Holds the containing object. It is a plain field with no notification, and XmlIgnore keeps
      /// it out of XmlSerializer output even though an XmlElement name is declared.
      /// </summary>
      private Object _parent;
      [DataMember(Name="__Parent")]
      [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpmoType:__Parent")]
      [XmlElement(ElementName="__Parent")]
      [XmlIgnore]
      [NotMapped]
      public Object __Parent { get => _parent; set => _parent = value; }
   
      #region Copy methods
      /// <summary>
      /// Copies this object into dest. DestInstances.Add fails when dest was already filled during
      /// this copy run, and dest is then returned unchanged, which keeps shared targets copied once
      /// and stops cycles. Scalars are copied first, each non-empty list is rebuilt from copies of
      /// its items taken through ctx.GetInstance, and ctx.AfterCopy runs last.
      /// </summary>
      public nkrpmoType CopyTo(nkrpmoType dest, MappingContext ctx) {
         if(!ctx.DestInstances.Add(dest)) return dest;
         CopyToAtomic(dest);
         // Only non-empty source lists replace dest's lists. For a null or empty source list, dest
         // keeps the list it already has, which for Clone is the empty list from the constructor.
         if (this.druh_zastavy != null && this.druh_zastavy.Any()) dest.druh_zastavy = this.druh_zastavy.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
         if (this.casove != null && this.casove.Any()) dest.casove = this.casove.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
         if (this.zpusob != null && this.zpusob.Any()) dest.zpusob = this.zpusob.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
         if (this.teplota != null && this.teplota.Any()) dest.teplota = this.teplota.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
         if (this.iabk != null && this.iabk.Any()) dest.iabk = this.iabk.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
         ctx.AfterCopy(this, dest);
         return dest;
      }
   
      /// <summary>
      /// Makes a deep copy through CopyTo, using a fresh default instance and a new MappingContext,
      /// so nothing is shared with earlier copy runs.
      /// </summary>
      public Object Clone() { return CopyTo(new nkrpmoType(), new MappingContext()); }
   
      /// <summary>
      /// Copies the thirteen scalar properties through their setters, so dest raises
      /// PropertyChanged for each value that differs. The lists are left to CopyTo.
      /// </summary>
      public nkrpmoType CopyToAtomic(nkrpmoType dest) {
         dest.mimotelni_obeh = this.mimotelni_obeh;
         dest.svorka = this.svorka;
         dest.zastava = this.zastava;
         dest.trvani_mo = this.trvani_mo;
         dest.trvani_svorka = this.trvani_svorka;
         dest.trvani_zastava = this.trvani_zastava;
         dest.trvani_zastava_s_perfuzi_mozku = this.trvani_zastava_s_perfuzi_mozku;
         dest.myokard = this.myokard;
         dest.roztok = this.roztok;
         dest.forma = this.forma;
         dest.ochrana_myokard = this.ochrana_myokard;
         dest.duvod_iabk = this.duvod_iabk;
         dest.mech_podpora = this.mech_podpora;
         return dest;
      }
      #endregion CopyMethods	

      #region ToString
      /// <summary>
      /// Builds short text from all values: the list items, each turned to text and joined with ",
      /// ", then the text of each scalar. Null scalars become empty text, and all empty parts are
      /// dropped. Example: with null lists, svorka "1", trvani_mo 5 and everything else null, the
      /// result is "1, 5".
      /// </summary>
      public override string ToString() {
         String[] fa = { druh_zastavy == null ? "" : druh_zastavy.Select(o=>"" + o).Join(", "), casove == null ? "" : casove.Select(o=>"" + o).Join(", "), zpusob == null ? "" : zpusob.Select(o=>"" + o).Join(", "), teplota == null ? "" : teplota.Select(o=>"" + o).Join(", "), iabk == null ? "" : iabk.Select(o=>"" + o).Join(", "), mimotelni_obeh + "", svorka + "", zastava + "", trvani_mo + "", trvani_svorka + "", trvani_zastava + "", trvani_zastava_s_perfuzi_mozku + "", myokard + "", roztok + "", forma + "", ochrana_myokard + "", duvod_iabk + "", mech_podpora + "" };
         return fa.Where(o => o != "").Join(", ");
      }
   #endregion ToString
   #region ToNode
      /// <summary>
      /// Builds a display Node tree for this object. If ctx already holds a node for this object,
      /// that node's children are added to _n and _n is returned, so an object reached twice is not
      /// expanded again. Otherwise _n is registered and then filled with the scalars and list
      /// items.
      /// </summary>
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { 
         // Without a context a new MappingContextBase is used, and without a node one named
         // nkrpmoType is created, so a plain ToNode() call returns a fresh root.
         if (ctx == null) ctx = new MappingContextBase();
         if (_n == null) _n = new Node(){ Name = "nkrpmoType"};
         Node tmp;
         if (ctx.TryGetNode(this, out tmp)) {
            _n.AddChildrenFromTypeNode(tmp);
            return _n;
         }
         // Registering the node before recursing into the lists means that a list item which leads
         // back to this object finds it in ctx instead of expanding it again.
         ctx.AddNode(this, _n);
         // Scalars are added only when they are not null, each with MinOccurs 0 and MaxOccurs 1,
         // its text in Value and the raw value in ValueObj.
         if (mimotelni_obeh != null) _n.Add(new Node(){ Name = "mimotelni_obeh"  , Label = "mimotelni_obeh"  , Description = "Mimotělní oběh dle číselníku MimotelniObeh (povinné pro uzavřený záznam)", Value= "" + mimotelni_obeh, ValueObj = mimotelni_obeh, MinOccurs = 0, MaxOccurs = 1 });
         if (svorka != null) _n.Add(new Node(){ Name = "svorka"  , Label = "svorka"  , Description = "Použití svorky (ano / ne) (povinné pro uzavřený záznam)", Value= (svorka == null ? "" : "" + svorka), ValueObj = svorka, MinOccurs = 0, MaxOccurs = 1 });
         if (zastava != null) _n.Add(new Node(){ Name = "zastava"  , Label = "zastava"  , Description = "Oběhová zástava (ano / ne) (povinné pro uzavřený záznam)", Value= (zastava == null ? "" : "" + zastava), ValueObj = zastava, MinOccurs = 0, MaxOccurs = 1 });
         if (trvani_mo != null) _n.Add(new Node(){ Name = "trvani_mo"  , Label = "trvani_mo"  , Description = "Celková doba trvání MO", Value= "" + trvani_mo, ValueObj = trvani_mo, MinOccurs = 0, MaxOccurs = 1 });
         if (trvani_svorka != null) _n.Add(new Node(){ Name = "trvani_svorka"  , Label = "trvani_svorka"  , Description = "Celková doba trvání svorky", Value= "" + trvani_svorka, ValueObj = trvani_svorka, MinOccurs = 0, MaxOccurs = 1 });
         if (trvani_zastava != null) _n.Add(new Node(){ Name = "trvani_zastava"  , Label = "trvani_zastava"  , Description = "Doba - oběhová zástava celková", Value= "" + trvani_zastava, ValueObj = trvani_zastava, MinOccurs = 0, MaxOccurs = 1 });
         if (trvani_zastava_s_perfuzi_mozku != null) _n.Add(new Node(){ Name = "trvani_zastava_s_perfuzi_mozku"  , Label = "trvani_zastava_s_perfuzi_mozku"  , Description = "Doba - oběhová zástava s perfúzí mozku", Value= "" + trvani_zastava_s_perfuzi_mozku, ValueObj = trvani_zastava_s_perfuzi_mozku, MinOccurs = 0, MaxOccurs = 1 });
         if (myokard != null) _n.Add(new Node(){ Name = "myokard"  , Label = "myokard"  , Description = "Ochrana myokardu při použití MO dle číselníku OchranaMyokardu", Value= "" + myokard, ValueObj = myokard, MinOccurs = 0, MaxOccurs = 1 });
         if (roztok != null) _n.Add(new Node(){ Name = "roztok"  , Label = "roztok"  , Description = "Kardioplegie - roztok dle číselníku KardioplegieRoztok", Value= "" + roztok, ValueObj = roztok, MinOccurs = 0, MaxOccurs = 1 });
         if (forma != null) _n.Add(new Node(){ Name = "forma"  , Label = "forma"  , Description = "Kardioplegie - forma podání dle číselníku KardioplegieFormaPodani", Value= "" + forma, ValueObj = forma, MinOccurs = 0, MaxOccurs = 1 });
         if (ochrana_myokard != null) _n.Add(new Node(){ Name = "ochrana_myokard"  , Label = "ochrana_myokard"  , Description = "Ochrana myokardu bez použití kardioplegie dle číselníku OchranaMyokarduBezKardioplegie", Value= "" + ochrana_myokard, ValueObj = ochrana_myokard, MinOccurs = 0, MaxOccurs = 1 });
         if (duvod_iabk != null) _n.Add(new Node(){ Name = "duvod_iabk"  , Label = "duvod_iabk"  , Description = "Důvod pro IABK dle číselníku DuvodProIabk", Value= "" + duvod_iabk, ValueObj = duvod_iabk, MinOccurs = 0, MaxOccurs = 1 });
         if (mech_podpora != null) _n.Add(new Node(){ Name = "mech_podpora"  , Label = "mech_podpora"  , Description = "Mechanická srdeční podpora dle číselníku MechanickaSrdecniPodpora", Value= "" + mech_podpora, ValueObj = mech_podpora, MinOccurs = 0, MaxOccurs = 1 });
         // Each list item becomes a child node named after the list, with a zero-based Index and
         // an unbounded MaxOccurs. OfType<ITree> skips null entries, so the indexes count only
         // non-null items. Example: items A, null, B get indexes 0 and 1.
         if (druh_zastavy != null) {
            int index = 0;
            foreach(var r in druh_zastavy.OfType<ITree>()) { ITree c = r; _n.Add(c.ToNode(new Node(){ Name = "druh_zastavy"  , Label = "druh_zastavy"  , Description = "Druh oběhové zástavy dle číselníku ObehovaZastava", ValueObj = c, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++; }
         }
         if (casove != null) {
            int index = 0;
            foreach(var r in casove.OfType<ITree>()) { ITree c = r; _n.Add(c.ToNode(new Node(){ Name = "casove"  , Label = "casove"  , Description = "Mechanická srdeční podpora - časově dle číselníku TypProMechanickouSrdecniPodporuCasove", ValueObj = c, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++; }
         }
         if (zpusob != null) {
            int index = 0;
            foreach(var r in zpusob.OfType<ITree>()) { ITree c = r; _n.Add(c.ToNode(new Node(){ Name = "zpusob"  , Label = "zpusob"  , Description = "Kardioplegie - způsob podání dle číselníku TypKardioplegieZpusobPodani", ValueObj = c, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++; }
         }
         if (teplota != null) {
            int index = 0;
            foreach(var r in teplota.OfType<ITree>()) { ITree c = r; _n.Add(c.ToNode(new Node(){ Name = "teplota"  , Label = "teplota"  , Description = "Kardioplegie - teplota dle číselníku TypKardioplegieTeplota", ValueObj = c, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++; }
         }
         if (iabk != null) {
            int index = 0;
            foreach(var r in iabk.OfType<ITree>()) { ITree c = r; _n.Add(c.ToNode(new Node(){ Name = "iabk"  , Label = "iabk"  , Description = "Intraaortální balónková kontrapulzace dle číselníku TypIntraaortalniBalonkovaKontraPulzace", ValueObj = c, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++; }
         }
         // Links the finished node back to this object before returning it.
         _n.ValueObj = this;
         return _n;
      }

   #endregion ToNode
   }
}
