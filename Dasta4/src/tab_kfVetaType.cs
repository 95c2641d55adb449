/*
 * Holds one record of six string and date attributes, and carries it between XML, a validation
 * pass, a generic display tree, copies and change actions. Deserialize reads only attributes from
 * an element that must be empty, and Serialize writes the same six attributes back in the same
 * order. Every property setter goes through NotifyPropertyChanged, so deserializing, copying and
 * applying document actions all raise change notifications. GetActions compares this object with a
 * newer one field by field and lists the changes. ProcessDocumentAction applies such a change to
 * one field, selected by its path.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
    /// <summary>
    /// The record keeps all its data as XML attributes, and it has no child elements. Any child
    /// content found while deserializing is reported as unexpected.
    /// </summary>
    [DataContractAttribute(Name = "tab_kfVetaType", Namespace = "")]
    /// <summary>
///Typ věty v ciselniku vet ciselniku typy
/// </summary>
    
    [FieldAttribute(NodeUri = "tab_kfVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class tab_kfVetaType:INativeSerializable, IValidatable, IVersioned<tab_kfVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// This is the backing delegate for PropertyChanged. The accessors below replace it without
        /// a lock, and NotifyPropertyChanged invokes it.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;
        public event PropertyChangedEventHandler PropertyChanged {
            // Adds a handler without a lock. The loop reads the current delegate and builds the
            // combined one. CompareExchange stores the result only if the field still holds the
            // delegate that was read. If another thread changed it in between, the loop retries
            // with the newer delegate, so neither subscription is lost.
            add {
                PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, assumed);
                } while (assumed != handler);
            }

            // Removal uses the same compare-and-retry loop as add, so a concurrent add or remove
            // cannot overwrite this change.
            remove {
                PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, assumed);
                } while (assumed != handler);
            }
        }
        
        /// <summary>
        /// Raises the event first and then calls NotifyListener with the same property name.
        /// NotifyListener runs even when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChangedEvent != null)
                    PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Created on first read through AccessControl, and kept for the object's lifetime.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// A second instance, separate from _AccessControl, created on first read through
        /// AccessControlPrev.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults. Deserialize and Clone both build
        /// objects through this path.
        /// </summary>
        public tab_kfVetaType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a blank baseline object.
        /// </summary>
        public tab_kfVetaType(Boolean initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
///Nastavuje hodnoty atributu na default hodnoty
/// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
///IDXXX Textovy klic MinLength = 1 MaxLength = 8 Typ velicina Primarni klic vety typ Povinnost 1
/// </summary>
        protected System.String _klic;
        
        /// <summary>
///IDXXX Textovy klic MinLength = 1 MaxLength = 8 Typ velicina Primarni klic vety typ Povinnost 1
/// </summary>
        [DataMemberAttribute(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        [MaxLength(8)]
        
        [FieldAttribute(
            MinLength = 1,
            MaxLength = 8,
            Required = true,
            Optional = false,
            NodeUri = "tab_kfVetaType:klic",
            Label = "klic",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.String klic {
            get {
                return this._klic;
            }
            // The setter assigns and notifies only when the value really differs. String !=
            // compares contents, so setting an equal string raises no event.
            set {
                if (value != this._klic) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 32 Typ velicina Nazev vety typ Povinnost 0
/// </summary>
        protected System.String _n32;
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 32 Typ velicina Nazev vety typ Povinnost 0
/// </summary>
        [DataMemberAttribute(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        [MaxLength(32)]
        
        
        [FieldAttribute(
            MinLength = 1,
            MaxLength = 32,
            Optional = true,
            NodeUri = "tab_kfVetaType:n32",
            Label = "n32",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.String n32 {
            get {
                return this._n32;
            }
            // Like klic, this raises a change notification only when the new value differs.
            set {
                if (value != this._n32) {
                    this._n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 55 Typ velicina Nazev věty v češtině typ Povinnost 0
/// </summary>
        protected System.String _n55;
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 55 Typ velicina Nazev věty v češtině typ Povinnost 0
/// </summary>
        [DataMemberAttribute(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        [MaxLength(55)]
        
        
        [FieldAttribute(
            MinLength = 1,
            MaxLength = 55,
            Optional = true,
            NodeUri = "tab_kfVetaType:n55",
            Label = "n55",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.String n55 {
            get {
                return this._n55;
            }
            // A change notification fires only on a real change of value.
            set {
                if (value != this._n55) {
                    this._n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 6 Typ velicina Pořadí věty typ Povinnost 0
/// </summary>
        protected System.String _poradi;
        
        /// <summary>
///IDXXX Textový popis MinLength = 1 MaxLength = 6 Typ velicina Pořadí věty typ Povinnost 0
/// </summary>
        [DataMemberAttribute(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        [MaxLength(6)]
        
        
        [FieldAttribute(
            MinLength = 1,
            MaxLength = 6,
            Optional = true,
            NodeUri = "tab_kfVetaType:poradi",
            Label = "poradi",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.String poradi {
            get {
                return this._poradi;
            }
            // A change notification fires only on a real change of value.
            set {
                if (value != this._poradi) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>
///IDXXX Datum typ velicina Platí od (počáteční datum platnosti) typ Povinnost 0
/// </summary>
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
        
        /// <summary>
///IDXXX Datum typ velicina Platí od (počáteční datum platnosti) typ Povinnost 0
/// </summary>
        [DataMemberAttribute(Name = "plati_od")]
        
        
        [FieldAttribute(
            Optional = true,
            NodeUri = "tab_kfVetaType:plati_od",
            Label = "plati_od",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od {
            get {
                return this._plati_od;
            }
            // Uses the != operator on the nullable date. Assigning null over null, or an equal
            // date, raises nothing.
            set {
                if (value != this._plati_od) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        /// <summary>
///IDXXX Datum typ velicina Platí do (koncové datum platnosti) typ Povinnost 0
/// </summary>
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
        
        /// <summary>
///IDXXX Datum typ velicina Platí do (koncové datum platnosti) typ Povinnost 0
/// </summary>
        [DataMemberAttribute(Name = "plati_do")]
        
        
        [FieldAttribute(
            Optional = true,
            NodeUri = "tab_kfVetaType:plati_do",
            Label = "plati_do",
            XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do {
            get {
                return this._plati_do;
            }
            // Same rule as plati_od: it notifies only when the value differs.
            set {
                if (value != this._plati_do) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        /// <summary>
///Omezující blok
/// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block {
            get;
            set;
        }
        
        /// <summary>
///Řízení přístupu
/// </summary>
        [NotMapped]
        [XmlIgnore]
        
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // Creates the instance on the first read, so callers always get a non-null object and
            // never need to assign one. There is no setter.
            get {
                if (this._AccessControl == null)
                    this._AccessControl = new https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        
        /// <summary>
///Copy of AccessControl
/// </summary>
        [XmlIgnore]
        [NotMapped]
        
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created on its own first read, so it never shares an instance with AccessControl.
            get {
                if (this._AccessControlPrev == null)
                    this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        // We use an object as parent since it shouldn't be restricted to tab_kfVetaType (eg. tab_kfVeta)
        [DataMemberAttribute(Name = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")] 
        
        [FieldAttribute(
            Required = true,
            Optional = false,
            NodeUri = "tab_kfVetaType:__Parent")]
        public object __Parent {
            get;
            set;
        }
        
        /// <summary>
///IDXXX Serializuje objekt do XMLWriter-u
/// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only attributes, in the order klic, n32, n55, poradi, plati_od, plati_do. The
            // caller must already have opened an element and not yet written content to it.
            // Otherwise the attributes cannot attach. SerializeAsElement takes care of this.
            xw.WriteAttribute(klic, "klic", "");
            xw.WriteAttribute(n32, "n32", "");
            xw.WriteAttribute(n55, "n55", "");
            xw.WriteAttribute(poradi, "poradi", "");
            // Dates are turned into text by XmlConvertAtomic before they are written. String
            // fields are passed unchanged.
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        
        /// <summary>
///IDXXX Seralizuje objekt jako element a nikoliv jako document!
/// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The element is opened with an empty namespace, matching the empty namespace that
            // Deserialize expects on its attributes.
            xw.WriteStartElement("tab_kfVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        
        /// <summary>
///IDXXX Deserialzuje objekt <code>tab_kfVetaType</code> typ <code></code>
/// </summary>
        public static tab_kfVetaType Deserialize(XmlReaderEx xr) {
            // Checking unexpected attributes
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form namespace plus colon plus local name. Attributes without a
                // namespace have an empty NamespaceURI, so a plain klic attribute yields the key
                // ":klic". A prefixed attribute such as x:klic would not match.
                var allowed = new HashSet<string> {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
                do {
                    // Namespace declarations and XML Schema instance attributes are skipped. Any
                    // other attribute not in the allowed set is recorded through AddException with
                    // its schema location, and the scan goes on.
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 1647
                        });
                } while (xr.MoveToNextAttribute());
            }

            // Built with the parameterless constructor, so InitDefaults runs before any attribute
            // is applied.
            var o = new tab_kfVetaType();
            
            // Each attribute is looked up in the empty namespace. A missing attribute leaves its
            // property at its current value. Each read runs inside xr.Try, which receives the
            // schema line of the attribute being read.
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1648);
            if (xr.MoveToAttribute("n32", ""))
                xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1649);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1650);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1651);
            // The attribute text is read as a string first and then parsed with Date.Parse. The
            // parse runs inside the same xr.Try call as the read.
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1652);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1653);
            
            // The reader must return from the last attribute to the element node. IsEmptyElement,
            // Depth and the Read calls below all refer to the element itself.
            xr.MoveToElement(); //Moves the reader back to the element node.
            // For an empty element such as <x klic="A"/>, there is no content and no end tag.
            // ObjectParsingStart is called and the final Read moves past the element.
            if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); } else {
                // The start tag's depth is remembered so that stray content can be skipped up to
                // the matching end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves onto the first node after the start tag. For valid input this is the end
                // tag.
                xr.Read();

                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Any child node is recorded as unexpected. Reading then continues until the
                    // depth returns to d, which is the depth of this element's end tag. The whole
                    // subtree is dropped, and the reader stays in step with the document.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1647 });
                    while (xr.Read() && xr.Depth != d) { }
                }
            }
            // In both branches, this Read leaves the reader on the node after the element, ready
            // for the caller's next sibling. ObjectParsingEnd runs only after that.
            xr.Read();
            
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
///IDXXX Umi detekovat zda neni XmlReader na spravnem elementu (podle typu deserializovaneho objektu)
/// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            // True only when the reader sits on a start element whose namespace and local name
            // both match exactly. End tags and text nodes with the same name are rejected.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        
        /// <summary>
///IDXXX Projde rekurzivně datový model a prověří jeho naplnění vzhledem ke specifikaci ve schématu
/// </summary>
        public virtual void Validate(ValidationContext ctx, System.String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, Int32? index = 0) {
            // When a derived type validates, it passes calledFromDerived as true. The context's
            // before and after hooks then run once, in the derived override, and not again here.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The field checks run in declaration order. Each appends its violations to ctx under
            // path plus the attribute suffix. For example, a path of /r gives /r[@klic], and a
            // null path gives [@klic].
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived) {
                // The context's own validation step runs after all field checks have added their
                // violations.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// klic is mandatory. A null value adds a Required violation. A non-null value must be 1 to
        /// 8 characters long. For example, "" gives a MinLength violation with actual length 0, and
        /// a 9-character key gives a MaxLength violation with 9.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, System.String path = null) {
            if (klic != null) {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1648 });
                if (klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1648 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1648 });
        }
        
        /// <summary>
        /// n32 is optional, so null adds no violation. A present value must be 1 to 32 characters
        /// long, and an empty string fails MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, System.String path = null) {
            if (n32 != null) {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1649 });
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1649 });
            }
        }
        
        /// <summary>
        /// n55 is optional. If present, it must be 1 to 55 characters long. A 56-character name
        /// adds one MaxLength violation that records the length 56.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, System.String path = null) {
            if (n55 != null) {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1650 });
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1650 });
            }
        }
        
        /// <summary>
        /// poradi is optional. If present, it must be 1 to 6 characters long. The value is a
        /// string, so its content is never checked as a number.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, System.String path = null) {
            if (poradi != null) {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1651 });
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1651 });
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, System.String path = null) {
            if (plati_od != null) {
		    }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, System.String path = null) {
            if (plati_do != null) {
		    }
        }
        
        
        
        
        
        
        /// <summary>
///IDXXX Vrací kopii objektu <code>tab_kfVetaType</code> typ <code></code>.
/// </summary>
        public tab_kfVetaType CopyTo(tab_kfVetaType dest, MappingContext ctx) {
            // DestInstances acts as a set of targets already filled in this mapping run. If dest
            // was seen before, it is returned as it is, so an object reached twice through shared
            // references is copied only once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // The hook runs after the fields are copied, so the mapping context sees the finished
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Each Clone call starts a fresh MappingContext. Instances seen in one Clone call
            // therefore never affect another.
            return CopyTo(new tab_kfVetaType(), new MappingContext());
        }
        
        /// <summary>
///IDXXX Vrací kopii atomicky přiřaditelných proměnných z objektu <code>tab_kfVetaType</code> typ <code></code>.
/// </summary>
        public tab_kfVetaType CopyToAtomic(tab_kfVetaType dest ) {
            // Assigns through the public setters, so the destination raises change notifications
            // for each field that actually changes.
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }

        public override string ToString() {
            // The six values are gathered in declaration order. Null strings become empty strings,
            // and the filter below then drops every empty entry. For example, klic "A1", a null
            // n32 and n55 "X" leave only "A1" and "X" to be joined.
            var l = new string[] {
                klic ?? "",
                n32 ?? "",
                n55 ?? "",
                poradi ?? "",
                this.plati_od.ToString(),
                this.plati_do.ToString(),
            };
            return l.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
///IDXXX Transformuje do generického stromu - nezkopíruje atributy a komponenty, používá se na debug a web
/// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a supplied map, a new one is used. In that case the loop protection below
            // applies only within this one call.
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "tab_kfVetaType" };
            
            Node typeNode;
            // If this object already has a node in the map, its children are copied into _n and
            // recursion stops. This keeps shared or cyclic references from being expanded again.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            } else {
                // The object is registered before its fields are added. Any later reference back
                // to it within the same map will then find this node.
                ctx.AddNode(this, _n);
            }
            // klic is always added, even when null, with Value shown as an empty string. This
            // matches its MinOccurs of 1. The optional fields below are added only when they are
            // non-null.
            _n.Add(new Node { Name = "klic", Label = @"klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (n32 != null) _n.Add(new Node { Name = "n32", Label = @"n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null) _n.Add(new Node { Name = "n55", Label = @"n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new Node { Name = "poradi", Label = @"poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            // Date nodes carry their ToString text as Value, and the original nullable date as
            // ValueObj.
            if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = @"plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = @"plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // The node keeps a reference to the live object, not a copy.
            _n.ValueObj = this;
            return _n;
            }
        
        /// <summary>
        /// Applies a single field change chosen by the action's path. The switch checks the length
        /// first and then compares each character, so only the exact names match. An unknown path,
        /// or a null path (treated as empty), changes nothing.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            var p = action.Path ?? "";
            switch (p.Length) {
                case 4 when p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c':
                    // String fields take the StringValue of the action's first choice. The date
                    // fields below take its DateValue.
                    klic = action.Value._choice_0.StringValue;
                    break;
                case 3 when p[0] == 'n' && p[1] == '3' && p[2] == '2':
                    n32 = action.Value._choice_0.StringValue;
                    break;
                case 3 when p[0] == 'n' && p[1] == '5' && p[2] == '5':
                    n55 = action.Value._choice_0.StringValue;
                    break;
                case 6 when p[0] == 'p' && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i':
                    poradi = action.Value._choice_0.StringValue;
                    break;
                // plati_od and plati_do both have length 8 and differ only in their last two
                // characters. The guards therefore compare every character to tell them apart.
                case 8 when p[0] == 'p' && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_' && p[6] == 'o' && p[7] == 'd':
                    plati_od = action.Value._choice_0.DateValue;
                    break;
                case 8 when p[0] == 'p' && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_' && p[6] == 'd' && p[7] == 'o':
                    plati_do = action.Value._choice_0.DateValue;
                    break;
            }
        }
        
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            // Casts the untyped new version and delegates to the typed overload. An argument of
            // another type makes the cast throw. A null argument passes through and leads to the
            // create branch.
            return GetActions(ctx, (tab_kfVetaType)newVersion);
        }
        
        /// <summary>
///IDXXX Vraci seznam zmen co je potreba udelat v zive verzi aktualniho objektu
/// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, tab_kfVetaType newVersion) {
            var l = new List<https___ezprava_net_xsd.DocumentAction>();

            var liveVersion = this;
            // With no new version, this object is treated as the new state, diffed against a blank
            // object built without defaults. The list begins with a create action for this object,
            // followed by one update for each field that differs from the blank baseline. For
            // example, if only klic is "A", the result is a create action and one klic update from
            // null to "A".
            if (newVersion == null) { // No new version given
                liveVersion = new tab_kfVetaType(false);   // Live version doesn't exist, we generate the create action
                newVersion = this;

                l.AddCreateAction(this);
                l.AddRange(liveVersion.GetActions(ctx, newVersion));
                return l;
            }

            // Each field is compared between the live and new versions in declaration order. Each
            // difference adds one update that carries the field name and both values. When nothing
            // differs, the list is empty.
            if (liveVersion.klic != newVersion.klic)
                l.AddUpdate("klic", liveVersion.klic, newVersion.klic);
            if (liveVersion.n32 != newVersion.n32)
                l.AddUpdate("n32", liveVersion.n32, newVersion.n32);
            if (liveVersion.n55 != newVersion.n55)
                l.AddUpdate("n55", liveVersion.n55, newVersion.n55);
            if (liveVersion.poradi != newVersion.poradi)
                l.AddUpdate("poradi", liveVersion.poradi, newVersion.poradi);
            // The dates are compared with the nullable != operator. Setting a date to null, or
            // from null to a date, also counts as a change.
            if (liveVersion.plati_od != newVersion.plati_od)
                l.AddUpdate("plati_od", liveVersion.plati_od, newVersion.plati_od);
            if (liveVersion.plati_do != newVersion.plati_do)
                l.AddUpdate("plati_do", liveVersion.plati_do, newVersion.plati_do);
            return l;
        }
    }
}
