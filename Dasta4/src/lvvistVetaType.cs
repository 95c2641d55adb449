/*
 * Holds one record with six XML attributes (klic, n32, n55, poradi, plati_od, plati_do) and moves
 * it between XML, validation, change tracking, copies and a display tree. Deserialize reads the
 * attributes off an XmlReaderEx and rejects any child content, while Serialize or
 * SerializeAsElement write the same attributes back. Every property setter funnels through
 * NotifyPropertyChanged, so deserializing, ProcessDocumentAction and CopyToAtomic all raise change
 * notifications as they assign. GetActions diffs two instances into update actions, and
 * ProcessDocumentAction applies one such action by its path. Parse problems and schema violations
 * are collected on the reader or ValidationContext instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Dasta4
{
    /// <summary>
    /// Element type with only attributes and no child content; klic is the single required
    /// attribute, and the four string attributes carry length limits checked in Validate.
    /// </summary>
    [Field(NodeUri = "lvvistVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Name = @"lvvistVetaType", Namespace = @"")]
    public class lvvistVetaType : INativeSerializable, IValidatable, IVersioned<Dasta4.lvvistVetaType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Default construction always runs InitDefaults, which a derived type may override to seed
        /// values.
        /// </summary>
        public lvvistVetaType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false gives an instance with every field at its default; GetActions relies on
        /// this as the empty baseline when diffing a newly created object.
        /// </summary>
        public lvvistVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        

        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that, and containers can reuse this inside their own element
        /// name.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            // The two dates are turned into their XML text form through XmlConvertAtomic before
            // being written.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lvvistVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end, or after the tag itself when it is empty.
        /// </summary>
        public static Dasta4.lvvistVetaType Deserialize(XmlReaderEx xr)
        {
                       
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an attribute with no namespace
                // such as klic matches ":klic"; a namespaced klic would not match and is reported.
                var rdAttrs = new HashSet<string>
                {
                    ":klic",
    ":n32",
    ":n55",
    ":poradi",
    ":plati_od",
    ":plati_do",

                };
                do {
                    // Namespace declarations and xsi attributes are skipped so that xmlns or
                    // xsi:type on the element are never reported as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !rdAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(
                            new UnexpectedAttributeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = 1602,
                            });
                } while(xr.MoveToNextAttribute());
            }
            // The public constructor is used here, so InitDefaults runs before any attribute value
            // is applied.
            var o = new Dasta4.lvvistVetaType();

            // Each attribute is read inside xr.Try with its schema line number, so a bad value is
            // recorded against that position and reading continues with the next attribute.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1603);

            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1604);

            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1605);

            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1606);

            // A plati_od value that Date.Parse rejects leaves the property at its default and the
            // failure goes through xr.Try like any other attribute.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1607);

            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1608);

            // Returns from the attribute list to the element itself so that IsEmptyElement and
            // Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; the matching end tag has the same depth, which is what
                // the skip loop below stops on.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);

                xr.Read();
                // The type allows no text or child elements, so any node other than the immediate
                // end tag is reported once and everything up to the matching end tag is skipped;
                // for example with one child element the loop reads the child and then stops on
                // the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(
                        new UnexpectedNodeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 1602,
                        });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty tag so the caller continues with the next
            // sibling.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the reader sits on an element start with the requested local name and
        /// namespace; it does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// The before and after hooks on ctx run only when calledFromDerived is false, so a derived
        /// type can call this for its inherited attributes without the hooks firing twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// klic must be present and exactly one character long: null adds Required, "" adds
        /// MinLength, and "AB" (length 2) adds MaxLength with the actual length 2.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (this.klic != null) {
                if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1603 });
                if (this.klic.Length >1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1603 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) 
                       { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1603 });
        }
        
        /// <summary>
        /// n32 is optional, so null adds nothing; a non-null value must be 1 to 32 characters, for
        /// example a 40-character string adds one MaxLength violation.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (this.n32 != null) {
                if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1604 });
                if (this.n32.Length >32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1604 });
            }
        }
        
        /// <summary>
        /// Same rule as n32 with an upper bound of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (this.n55 != null) {
                if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1605 });
                if (this.n55.Length >55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1605 });
            }
        }
        
        /// <summary>
        /// Same rule with an upper bound of 6 characters, for example "1234567" gives a MaxLength
        /// violation reporting length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (this.poradi != null) {
                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1606 });
                if (this.poradi.Length >6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) 
                { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1606 });
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (this.plati_od != null) {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (this.plati_do != null) {
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                                
        /// <summary>
        /// An exception from any PropertyChanged subscriber is traced and swallowed, so a failing
        /// handler does not stop the setter, and NotifyListener is still called afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception x)  {
                System.Diagnostics.Trace.WriteLine(x.ToString());
            }
            
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public BlockType Block { 
            get {
                return this._block;
            } 
            set {
                this._block = value;
            } 
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { 
            get {
                // Created on first read, so this getter never returns null and callers need not
                // check it.
                if (this._AccessControl == null) this._AccessControl = new AccessControl();
                return this._AccessControl;
            } 
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { 
            get {
                // Same lazy creation as AccessControl, kept as a separate instance.
                if (this._AccessControlPrev == null) this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            } 
        }
        
        /// <summary>
        /// A null path is treated as empty, and a path naming no attribute of this type leaves the
        /// object unchanged without any error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            
            var pathProcessor = action.Path ?? "";
            if ("klic" == pathProcessor) {
                this.klic = action.Value._choice_0.StringValue;
            } else if (pathProcessor.Length >= 1 && pathProcessor[0] == 'n') {
                if ("n32" == pathProcessor) {
                    this.n32 = action.Value._choice_0.StringValue;
                } else if ("n55" == pathProcessor) {
                    this.n55 = action.Value._choice_0.StringValue;
                }
            } else if (pathProcessor.Length >= 1 && pathProcessor[0] == 'p') {
                if ("poradi" == pathProcessor) {
                    this.poradi = action.Value._choice_0.StringValue;
                } else if (pathProcessor.Length >= 6 && pathProcessor[1] == 'l' && pathProcessor[2] == 'a' && pathProcessor[3] == 't' && pathProcessor[4] == 'i' && pathProcessor[5] == '_') {
                    if ("plati_od" == pathProcessor) {
                        this.plati_od = action.Value._choice_0.DateValue;
                    } else if ("plati_do" == pathProcessor) {
                        this.plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
            
        }

        /// <summary>
        /// Untyped entry point from IVersioned; an argument of another type fails the cast, while
        /// null reaches the typed overload as null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (Dasta4.lvvistVetaType)newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, Dasta4.lvvistVetaType newVersion)
        {
            var r = new List<DocumentAction>();

            var o = this;
            // A null new version means this object is new: a create action is added, then a blank
            // instance is diffed against this, so each non-null field becomes an update, for
            // example klic "A" with everything else null yields the create action plus one klic
            // update.
            if (newVersion == null) {
                o = new Dasta4.lvvistVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(r, this);
                // The recursive call receives a non-null newVersion, so it goes straight to the
                // field comparisons and cannot recurse again.
                r.AddRange(o.GetActions(ctx, newVersion));
                return r;
            }
            
            // String fields are compared by content, so equal text in two different string
            // instances produces no update.
            if (o.klic != newVersion.klic)
                UtilIVersioned.AddUpdate(r, "klic", (o.klic), (newVersion.klic));
                            
            if (o.n32 != newVersion.n32)
                UtilIVersioned.AddUpdate(r, "n32", (o.n32), (newVersion.n32));
                            
            if (o.n55 != newVersion.n55)
                UtilIVersioned.AddUpdate(r, "n55", (o.n55), (newVersion.n55));
                            
            if (o.poradi != newVersion.poradi)
                UtilIVersioned.AddUpdate(r, "poradi", (o.poradi), (newVersion.poradi));
                            
            if (o.plati_od != newVersion.plati_od)
                UtilIVersioned.AddUpdate(r, "plati_od", (o.plati_od), (newVersion.plati_od));
                            
            if (o.plati_do != newVersion.plati_do)
                UtilIVersioned.AddUpdate(r, "plati_do", (o.plati_do), (newVersion.plati_do));
                            
            return r;
        }

        
        [Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lvvistVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"klic")]
        public String klic
        {
            get 
            {
                return _klic;
            }
            set
            {
                if (value != _klic) {  _klic = value; NotifyPropertyChanged(); }
            }
        }

        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lvvistVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(32)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"n32")]
        public String n32
        {
            get 
            {
                return _n32;
            }
            set
            {
                if (value != _n32) {  _n32 = value; NotifyPropertyChanged(); }
            }
        }

        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lvvistVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(55)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"n55")]
        public String n55
        {
            get 
            {
                return _n55;
            }
            set
            {
                if (value != _n55) {  _n55 = value; NotifyPropertyChanged(); }
            }
        }

        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lvvistVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"poradi")]
        public String poradi
        {
            get 
            {
                return _poradi;
            }
            set
            {
                if (value != _poradi) {  _poradi = value; NotifyPropertyChanged(); }
            }
        }

        [Field(Label = "plati_od", Optional = true, NodeUri = "lvvistVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"plati_od")]
        public Date? plati_od
        {
            get 
            {
                return _plati_od;
            }
            set
            {
                if (value != _plati_od) {  _plati_od = value; NotifyPropertyChanged(); }
            }
        }

        [Field(Label = "plati_do", Optional = true, NodeUri = "lvvistVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"plati_do")]
        public Date? plati_do
        {
            get 
            {
                return _plati_do;
            }
            set
            {
                if (value != _plati_do) {  _plati_do = value; NotifyPropertyChanged(); }
            }
        }

        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "lvvistVetaType:__Parent")]
        [NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = @"__Parent")]
        public Object __Parent
        {
            get 
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }

        /// <summary>
        /// Adding dest to DestInstances both records it and tells whether it was already handled; a
        /// repeated dest is returned at once so the same target is not filled twice in one mapping
        /// run.
        /// </summary>
        public lvvistVetaType CopyTo(Dasta4.lvvistVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
                        this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext each time, so every Clone gets a new object carrying this
        /// object's six attribute values; __Parent, Block and the access-control objects are not
        /// copied.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new Dasta4.lvvistVetaType(), new MappingContext());
        }

        /// <summary>
        /// Assigns through the public setters, so dest raises PropertyChanged for every value that
        /// differs from what it held.
        /// </summary>
        public Dasta4.lvvistVetaType CopyToAtomic(Dasta4.lvvistVetaType dest)
        {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }

        /// <summary>
        /// Null strings and null dates become "" and are then dropped, so only present values are
        /// joined; klic "A", n32 null and n55 "X" give "A, X".
        /// </summary>
        public override String ToString()
        {
            string[] parts = new string[] {
                this.klic??"",
    this.n32??"",
    this.n55??"",
    this.poradi??"",
    this.plati_od+"",
    this.plati_do+"",

            };
            return parts.Where(o=>o!="").Join(", ");
        }
        
        /// <summary>
        /// A default mapping context and a node named after the type are created when none are
        /// given, so a lone call needs no arguments.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "lvvistVetaType" };
            Node existing;
            // If this instance was already mapped in the same context, its existing node's
            // children are added to _n and no fresh children are built.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The node is registered before its children are built, so any later lookup of this
            // instance in the same context finds it.
            ctx.AddNode(this, _n);
            // klic is always added because it is required, with Value "" when it is null; the
            // optional attributes below get a child only when they are set.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = this.klic??"", ValueObj = this.klic,  MinOccurs = 1,MaxOccurs = 1 });
            if (this.n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = this.n32??"", ValueObj = this.n32,  MinOccurs = 0,MaxOccurs = 1 });
            if (this.n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = this.n55??"", ValueObj = this.n55,  MinOccurs = 0,MaxOccurs = 1 });
            if (this.poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = this.poradi??"", ValueObj = this.poradi,  MinOccurs = 0,MaxOccurs = 1 });
            if (this.plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = this.plati_od+"", ValueObj = this.plati_od,  MinOccurs = 0,MaxOccurs = 1 });
            if (this.plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = this.plati_do+"", ValueObj = this.plati_do,  MinOccurs = 0,MaxOccurs = 1 });
                        // Points the node back at this instance so code reading the tree can reach
                        // the source object.
                        _n.ValueObj = this;
            return _n;
        }

        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        private BlockType _block;
        /// <summary>
        /// Backing fields are protected so a derived type can assign them directly without raising
        /// PropertyChanged.
        /// </summary>
        protected String _klic;
        protected String _n32;
        protected String _n55;
        protected String _poradi;
        protected Date? _plati_od;
        protected Date? _plati_do;
        /// <summary>
        /// Backs __Parent, which is excluded from Serialize, CopyToAtomic and ToNode.
        /// </summary>
        private Object _parent;
        
        
    }
}
