/*
 * Holds one flat record of eleven attributes (seven strings, two dates, two big integers) and
 * moves it between XML, schema validation, change-action lists, copies and a generic node tree.
 * Deserialize reads the attributes from an XmlReaderEx into a new instance through the property
 * setters, reports any unknown attribute or child content, and Serialize writes the values back
 * out as attributes. Each of the eleven data-property setters stores a value and raises
 * PropertyChanged only when it really changes. That means parsing, ProcessDocumentAction and
 * CopyToAtomic all notify listeners. GetActions diffs two versions into update actions keyed by
 * attribute name, and ProcessDocumentAction applies one such action back by matching that same
 * name.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    
    /// <summary>
    /// The record has only attributes and no child elements. Deserialize therefore treats any
    /// content between its start and end tags as an error, and ToNode builds leaf nodes only. The
    /// string attributes carry length limits that the Validate methods check against the values
    /// stored in the backing fields.
    /// </summary>
    [FieldAttribute(NodeUri="edosformVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContractAttribute(Name="edosformVetaType", Namespace="")]
    public class edosformVetaType : INativeSerializable, IValidatable, IVersioned<edosformVetaType>, IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable {

        /// <summary>
        /// Invocation list behind the PropertyChanged event. It is replaced only through the
        /// compare-exchange loops in the event accessors and is excluded from binary serialization,
        /// so subscribers are never carried along with a serialized instance.
        /// </summary>
        [field:NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Created lazily on first read of AccessControl, so an instance that never touches it
        /// carries no AccessControl object.
        /// </summary>
        private AccessControl _AccessControl;

        /// <summary>
        /// Created lazily by AccessControlPrev in the same way as _AccessControl. Neither one is
        /// copied by CopyToAtomic.
        /// </summary>
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The only attribute that ValidateKlic reports as Required when null. Its length must be 1
        /// to 32 once set.
        /// </summary>
        protected string _klic;
        
        /// <summary>
        /// Optional, with a length of 1 to 250 when present.
        /// </summary>
        protected string _nazev;
        
        /// <summary>
        /// Optional, with a length of 1 to 32 when present.
        /// </summary>
        protected string _e_ccode;
        
        /// <summary>
        /// Optional, with a length of 1 to 250 when present.
        /// </summary>
        protected string _e_desc;
        
        /// <summary>
        /// Optional, with a length of 1 to 80 when present.
        /// </summary>
        protected string _e_csid;
        
        /// <summary>
        /// Optional, with a length of 1 to 32 when present.
        /// </summary>
        protected string _e_csver;
        
        /// <summary>
        /// Null means the attribute was absent. When set, it is parsed from text with Date.Parse
        /// during Deserialize.
        /// </summary>
        protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        
        /// <summary>
        /// Null means the attribute was absent. It is parsed the same way as _plati_od.
        /// </summary>
        protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        
        /// <summary>
        /// Stored as text even though it is short, with a length of 1 to 6 when present.
        /// </summary>
        protected string _poradi;
        
        /// <summary>
        /// A BigInteger, so the value range is unbounded. Null means the attribute was absent.
        /// </summary>
        protected Nullable<System.Numerics.BigInteger> _ne_epscis;
        
        /// <summary>
        /// Same representation and null meaning as _ne_epscis.
        /// </summary>
        protected Nullable<System.Numerics.BigInteger> _ne_dasta;
        
        /// <summary>
        /// Exposed through Block. It is not written by Serialize and is not copied by CopyToAtomic.
        /// </summary>
        private BlockType _block;
        
        /// <summary>
        /// Back-reference to the containing object. It is marked NonSerialized, so it is lost on
        /// binary serialization, and it is not written to XML.
        /// </summary>
        [NonSerialized]
        private object _parent;
                
        /// <summary>
        /// Runs InitDefaults. Clone and Deserialize both create their instances through this
        /// constructor.
        /// </summary>
        public edosformVetaType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Lets a caller skip InitDefaults. GetActions uses false to get a baseline whose fields
        /// are all null, which it then compares against.
        /// </summary>
        public edosformVetaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Hook for derived classes to preset values. It is empty here, so both constructors
        /// currently yield an instance whose fields are all null.
        /// </summary>
        public virtual void InitDefaults() {
            
        }
        
        /// <summary>
        /// Raises PropertyChanged for the given name, which defaults to the calling member's name.
        /// It then calls NotifyListener with the same event arguments.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                // Copying the field to a local first means a concurrent unsubscribe between the
                // null test and the call cannot turn the handler null under us.
                PropertyChangedEventHandler handler = this._propertyChanged;
                if ((handler != null)) {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                // A throwing subscriber is only traced, not rethrown, so a setter never fails
                // because of a listener. Later subscribers in the same invocation list are skipped
                // once one of them throws.
                Trace.WriteLine(e);
            }
            // Runs outside the try block, so it happens whether or not a subscriber threw and
            // whether or not anyone is subscribed.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        
        #region serialization
        /// <exclude/>
        public virtual void Serialize(XmlWriter xw) {
            // Writes each value as an attribute in the empty namespace, in declaration order.
            // Values are passed through as they are, and any handling of null values is left to
            // XmlUtil.WriteAttribute.
            XmlUtil.WriteAttribute(xw, this.klic, @"klic", "");
            XmlUtil.WriteAttribute(xw, this.nazev, @"nazev", "");
            XmlUtil.WriteAttribute(xw, this.e_ccode, @"e_ccode", "");
            XmlUtil.WriteAttribute(xw, this.e_desc, @"e_desc", "");
            XmlUtil.WriteAttribute(xw, this.e_csid, @"e_csid", "");
            XmlUtil.WriteAttribute(xw, this.e_csver, @"e_csver", "");
            // Dates and big integers are turned into text by XmlConvertAtomic.ToString before
            // writing. Deserialize reads them back with Date.Parse and TypeParser.ParseBigInteger.
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), @"plati_od", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), @"plati_do", "");
            XmlUtil.WriteAttribute(xw, this.poradi, @"poradi", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ne_epscis), @"ne_epscis", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ne_dasta), @"ne_dasta", "");
        }
        
        /// <exclude/>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps the attributes in an element named edosformVetaType in the empty namespace.
            // Serialize has to run between the start and end calls, because attributes can only be
            // written while the start tag is still open.
            xw.WriteStartElement(@"edosformVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <exclude/>
        public static edosformVetaType Deserialize(XmlReaderEx xr) {
            // First pass over the attributes, used only for reporting. No value is read here.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are namespace plus ":" plus local name. An unqualified attribute has an
                // empty namespace, so klic appears here as ":klic", while a namespaced "x:klic"
                // would not match and would be reported.
                HashSet<string> expectedAttrs = new HashSet<string>() { ":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta" };
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are accepted
                    // silently. Any other unknown attribute is added to the reader's exception
                    // list instead of throwing, and the scan goes on to the next one.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (expectedAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) != true)))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                    XsdLineNr = 970});
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // Second pass: each known attribute is looked up by name in the empty namespace and
            // assigned through its setter. An absent attribute leaves its field null.
            var o = new edosformVetaType();
            if ((xr.MoveToAttribute(@"klic", "") == true)) {
                // The read happens inside xr.Try, which receives the assignment as a delegate
                // together with a schema location.
                xr.Try( () =>  {
                    o.klic = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 971);
            }
            if ((xr.MoveToAttribute(@"nazev", "") == true)) {
                xr.Try( () =>  {
                    o.nazev = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 972);
            }
            if ((xr.MoveToAttribute(@"e_ccode", "") == true)) {
                xr.Try( () =>  {
                    o.e_ccode = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 973);
            }
            if ((xr.MoveToAttribute(@"e_desc", "") == true)) {
                xr.Try( () =>  {
                    o.e_desc = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 974);
            }
            if ((xr.MoveToAttribute(@"e_csid", "") == true)) {
                xr.Try( () =>  {
                    o.e_csid = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 975);
            }
            if ((xr.MoveToAttribute(@"e_csver", "") == true)) {
                xr.Try( () =>  {
                    o.e_csver = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 976);
            }
            if ((xr.MoveToAttribute(@"plati_od", "") == true)) {
                xr.Try( () =>  {
                    // Date.Parse turns the attribute text into a Date, which is then wrapped as a
                    // nullable Date for the property.
                    o.plati_od = (obvaRel.Xsd.AtomicTypes.Date?)obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 977);
            }
            if ((xr.MoveToAttribute(@"plati_do", "") == true)) {
                xr.Try( () =>  {
                    o.plati_do = (obvaRel.Xsd.AtomicTypes.Date?)obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 978);
            }
            if ((xr.MoveToAttribute(@"poradi", "") == true)) {
                xr.Try( () =>  {
                    o.poradi = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 979);
            }
            if ((xr.MoveToAttribute(@"ne_epscis", "") == true)) {
                xr.Try( () =>  {
                    // TypeParser.ParseBigInteger does the conversion, so a value with many digits
                    // does not overflow as it would with a fixed-width integer.
                    o.ne_epscis = (System.Numerics.BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 980);
            }
            if ((xr.MoveToAttribute(@"ne_dasta", "") == true)) {
                xr.Try( () =>  {
                    o.ne_dasta = (System.Numerics.BigInteger?)TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 981);
            }
            // Returns the reader from the last attribute to the owning element, so that
            // IsEmptyElement and Depth below describe the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth. The skip loop below stops when the reader comes back to
                // this depth, which is the element's end tag.
                var startDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before any content is consumed, so
                // it always pairs with the ObjectParsingEnd call further down.
                xr.ObjectParsingStart(o);
                xr.Read();
                // This type allows no children, so after one Read the reader must already be on
                // the end tag. Anything else, such as a child element or text, is reported as
                // unexpected.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 970});
                    // Skips every node until the reader returns to the start depth, which is the
                    // matching end tag. This leaves the reader in the same place as the no-content
                    // path.
                    while (((xr.Read() == true) 
                                && (xr.Depth != startDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on whatever follows this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <exclude/>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only when the reader is on an element start node with exactly the given
            // namespace and local name. Attribute or text nodes with the same name are rejected.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        #endregion
        
        /// <summary>
        /// Checks each attribute against its schema limits, adding violations to ctx rather than
        /// throwing. For example, a klic of 33 characters adds one MaxLength violation, and the
        /// other checks still run.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // A derived type's Validate can call this method with calledFromDerived set to true.
            // That skips the before and after hooks here, so ctx sees each of them once per
            // object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The attribute checks run in declaration order, so violations are added to ctx in
            // that order.
            this.ValidateKlic(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidateE_ccode(ctx, path);
            this.ValidateE_desc(ctx, path);
            this.ValidateE_csid(ctx, path);
            this.ValidateE_csver(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateNe_epscis(ctx, path);
            this.ValidateNe_dasta(ctx, path);
            // ctx.Validate runs only after all attribute checks, so it runs after any violations
            // they added.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// The only check that reports a missing value. Null adds a Required violation, while a
        /// non-null value is checked against the 1 to 32 length range.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null) {
            if ((this.klic != null)) {
                // An empty string counts as present, so it fails MinLength with a length of 0
                // rather than Required.
                if ((this.klic.Length < 1)) {
                    // The violation path is the caller's path plus "[@klic]". With a path of
                    // "/r/v" it becomes "/r/v[@klic]". A null path concatenates as empty, giving
                    // "[@klic]".
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 971});
                }
                // Both checks are separate ifs, but a string cannot fail both at once, so at most
                // one length violation is added.
                if ((this.klic.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "MaxLength", "32", this.klic.Length, this.klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 971});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@klic]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                            XsdLineNr = 971});
            }
        }
        
        /// <summary>
        /// Null is allowed here. Only a present value is checked for length, against the range 1 to
        /// 250.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null) {
            if ((this.nazev != null)) {
                if ((this.nazev.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 972});
                }
                if ((this.nazev.Length > 250)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@nazev]"), "MaxLength", "250", this.nazev.Length, this.nazev) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 972});
                }
            }
        }
        
        public void ValidateE_ccode(ValidationContext ctx, string path = null) {
            if ((this.e_ccode != null)) {
                if ((this.e_ccode.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MinLength", "1", this.e_ccode.Length, this.e_ccode) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 973});
                }
                if ((this.e_ccode.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_ccode]"), "MaxLength", "32", this.e_ccode.Length, this.e_ccode) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 973});
                }
            }
        }
        
        /// <summary>
        /// Optional, with a length of 1 to 250 when present.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null) {
            if ((this.e_desc != null)) {
                if ((this.e_desc.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MinLength", "1", this.e_desc.Length, this.e_desc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 974});
                }
                if ((this.e_desc.Length > 250)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_desc]"), "MaxLength", "250", this.e_desc.Length, this.e_desc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 974});
                }
            }
        }
        
        /// <summary>
        /// Optional, with a length of 1 to 80 when present.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null) {
            if ((this.e_csid != null)) {
                if ((this.e_csid.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MinLength", "1", this.e_csid.Length, this.e_csid) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 975});
                }
                if ((this.e_csid.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csid]"), "MaxLength", "80", this.e_csid.Length, this.e_csid) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 975});
                }
            }
        }
        
        /// <summary>
        /// Optional, with a length of 1 to 32 when present.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null) {
            if ((this.e_csver != null)) {
                if ((this.e_csver.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MinLength", "1", this.e_csver.Length, this.e_csver) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 976});
                }
                if ((this.e_csver.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@e_csver]"), "MaxLength", "32", this.e_csver.Length, this.e_csver) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 976});
                }
            }
        }
        
        /// <summary>
        /// Adds no violation whether or not a value is present.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
            if (this.plati_od.HasValue) {
            }
        }
        
        /// <summary>
        /// Adds no violation whether or not a value is present.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
            if (this.plati_do.HasValue) {
            }
        }
        
        /// <summary>
        /// Optional, with a length of 1 to 6. For example, "1234567" adds a MaxLength violation
        /// with the limit "6" and the actual length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 979});
                }
                if ((this.poradi.Length > 6)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 
                                XsdLineNr = 979});
                }
            }
        }
        
        /// <summary>
        /// Adds no violation whether or not a value is present.
        /// </summary>
        public void ValidateNe_epscis(ValidationContext ctx, string path = null) {
            if (this.ne_epscis.HasValue) {
            }
        }
        
        /// <summary>
        /// Adds no violation whether or not a value is present.
        /// </summary>
        public void ValidateNe_dasta(ValidationContext ctx, string path = null) {
            if (this.ne_dasta.HasValue) {
            }
        }
        
        /// <summary>
        /// A plain pass-through property without change notification. Serialization attributes keep
        /// it out of XML and mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        #region global
        /// <exclude/>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            // Creates the AccessControl object on first access, so this getter never returns null.
            get {
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
        
        /// <exclude/>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            // Lazily created like AccessControl and kept separate from it. The two objects are
            // never the same instance.
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <exclude/>
        public void ProcessDocumentAction(DocumentActionType action) {
            // Sets one attribute named by action.Path, reading the value from
            // action.Value._choice_0. A null path becomes empty and matches nothing, and so does
            // any unknown path, leaving the object unchanged.
            string path = (action.Path ?? "");
            // The name is matched character by character as a decision tree. Shared prefixes such
            // as "n", "e_" and "p" are tested once before the branches split.
            if (((path.Length == 4) 
                        && ((path[0] == 'k') 
                        && ((path[1] == 'l') 
                        && ((path[2] == 'i') 
                        && (path[3] == 'c')))))) {
                // String-valued names take StringValue, and the assignment goes through the
                // setter, so PropertyChanged fires when the value differs.
                this.klic = action.Value._choice_0.StringValue;
            }
            else {
                // Both nazev and the ne_ names start with 'n'. Nazev is tried first by its exact
                // five letters.
                if (((path.Length >= 1) 
                            && (path[0] == 'n'))) {
                    if (((path.Length == 5) 
                                && ((path[1] == 'a') 
                                && ((path[2] == 'z') 
                                && ((path[3] == 'e') 
                                && (path[4] == 'v')))))) {
                        this.nazev = action.Value._choice_0.StringValue;
                    }
                    else {
                        // A 'n' followed by "e_" leads on to the two big-integer attributes. They
                        // are told apart by their length and remaining letters.
                        if (((path.Length >= 3) 
                                    && ((path[1] == 'e') 
                                    && (path[2] == '_')))) {
                            // "ne_epscis" has length 9. Its letters after "ne_" are checked one by
                            // one, so a path like "ne_epsciX" matches nothing.
                            if (((path.Length == 9) 
                                        && ((path[3] == 'e') 
                                        && ((path[4] == 'p') 
                                        && ((path[5] == 's') 
                                        && ((path[6] == 'c') 
                                        && ((path[7] == 'i') 
                                        && (path[8] == 's')))))))) {
                                // Numeric attributes take IntegerValue instead of StringValue.
                                this.ne_epscis = action.Value._choice_0.IntegerValue;
                            }
                            else {
                                // "ne_dasta" has length 8 and is tested only after the length-9
                                // name has failed.
                                if (((path.Length == 8) 
                                            && ((path[3] == 'd') 
                                            && ((path[4] == 'a') 
                                            && ((path[5] == 's') 
                                            && ((path[6] == 't') 
                                            && (path[7] == 'a'))))))) {
                                    this.ne_dasta = action.Value._choice_0.IntegerValue;
                                }
                            }
                        }
                    }
                }
                else {
                    // Reached for paths starting with neither "klic" nor 'n'. The "e_" prefix
                    // covers e_ccode, e_csid, e_csver and e_desc.
                    if (((path.Length >= 2) 
                                && ((path[0] == 'e') 
                                && (path[1] == '_')))) {
                        // A third letter 'c' covers e_ccode, e_csid and e_csver. Any other third
                        // letter falls through to the e_desc test.
                        if (((path.Length >= 3) 
                                    && (path[2] == 'c'))) {
                            if (((path.Length == 7) 
                                        && ((path[3] == 'c') 
                                        && ((path[4] == 'o') 
                                        && ((path[5] == 'd') 
                                        && (path[6] == 'e')))))) {
                                this.e_ccode = action.Value._choice_0.StringValue;
                            }
                            else {
                                // Trace for "e_csver": the third letter 'c' fits, but the fourth
                                // letter 's' rules out e_ccode. Length 7 then rules out e_csid at
                                // length 6, and "ver" matches, so e_csver is set.
                                if (((path.Length >= 4) 
                                            && (path[3] == 's'))) {
                                    if (((path.Length == 6) 
                                                && ((path[4] == 'i') 
                                                && (path[5] == 'd')))) {
                                        this.e_csid = action.Value._choice_0.StringValue;
                                    }
                                    else {
                                        if (((path.Length == 7) 
                                                    && ((path[4] == 'v') 
                                                    && ((path[5] == 'e') 
                                                    && (path[6] == 'r'))))) {
                                            this.e_csver = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Only e_desc is left under "e_" without a third letter 'c'. It needs
                            // length 6 and the letters "desc".
                            if (((path.Length == 6) 
                                        && ((path[2] == 'd') 
                                        && ((path[3] == 'e') 
                                        && ((path[4] == 's') 
                                        && (path[5] == 'c')))))) {
                                this.e_desc = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // 'p' covers the two "plati_" dates and poradi. "plati_" is checked first.
                        if (((path.Length >= 1) 
                                    && (path[0] == 'p'))) {
                            if (((path.Length >= 6) 
                                        && ((path[1] == 'l') 
                                        && ((path[2] == 'a') 
                                        && ((path[3] == 't') 
                                        && ((path[4] == 'i') 
                                        && (path[5] == '_'))))))) {
                                // The two dates share both length 8 and the prefix, so only the
                                // last two letters, "od" or "do", decide which field is set.
                                if (((path.Length == 8) 
                                            && ((path[6] == 'o') 
                                            && (path[7] == 'd')))) {
                                    // Date attributes take DateValue.
                                    this.plati_od = action.Value._choice_0.DateValue;
                                }
                                else {
                                    if (((path.Length == 8) 
                                                && ((path[6] == 'd') 
                                                && (path[7] == 'o')))) {
                                        this.plati_do = action.Value._choice_0.DateValue;
                                    }
                                }
                            }
                            else {
                                // Reached when a 'p' path is not followed by "lati_". Only the
                                // exact name poradi is accepted.
                                if (((path.Length == 6) 
                                            && ((path[1] == 'o') 
                                            && ((path[2] == 'r') 
                                            && ((path[3] == 'a') 
                                            && ((path[4] == 'd') 
                                            && (path[5] == 'i'))))))) {
                                    this.poradi = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region global
        /// <exclude/>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // Untyped entry point used through the versioning interface. The cast throws
            // InvalidCastException if newVersion is another type, but a null passes the cast and
            // takes the creation path.
            return this.GetActions(ctx, (edosformVetaType)newVersion);
        }
        
        /// <exclude/>
        public List<DocumentAction> GetActions(ActionsContext ctx, edosformVetaType newVersion) {
            // Builds the actions that turn this instance (the previous version) into newVersion.
            // Each differing attribute adds one update carrying its name, old value and new value.
            List<DocumentAction> result = new List<DocumentAction>();
            edosformVetaType previousVersion = this;
            // A null newVersion means this object is new. The method emits a create action, then
            // diffs a blank instance against this, which adds one update per attribute that is set
            // here.
            if ((newVersion == null)) {
                // The false argument skips InitDefaults, so the baseline has every field null and
                // each set value on this shows up as a difference.
                previousVersion = new edosformVetaType(false);
                newVersion = this;
                result.AddCreateAction(this);
                // This recursive call has a non-null newVersion, so it takes the field comparison
                // path below and cannot loop.
                result.AddRange(previousVersion.GetActions(ctx, newVersion));
                return result;
            }
            // String comparison with != is by value. Null versus empty string still counts as a
            // change.
            if ((previousVersion.klic != newVersion.klic)) {
                result.AddUpdate("klic", previousVersion.klic, newVersion.klic);
            }
            if ((previousVersion.nazev != newVersion.nazev)) {
                result.AddUpdate("nazev", previousVersion.nazev, newVersion.nazev);
            }
            if ((previousVersion.e_ccode != newVersion.e_ccode)) {
                result.AddUpdate("e_ccode", previousVersion.e_ccode, newVersion.e_ccode);
            }
            if ((previousVersion.e_desc != newVersion.e_desc)) {
                result.AddUpdate("e_desc", previousVersion.e_desc, newVersion.e_desc);
            }
            if ((previousVersion.e_csid != newVersion.e_csid)) {
                result.AddUpdate("e_csid", previousVersion.e_csid, newVersion.e_csid);
            }
            if ((previousVersion.e_csver != newVersion.e_csver)) {
                result.AddUpdate("e_csver", previousVersion.e_csver, newVersion.e_csver);
            }
            // A nullable date changes when presence differs or when both are present with
            // different values. For example, null to a date adds an update, while null to null
            // adds none.
            if ((((previousVersion.plati_od.HasValue != newVersion.plati_od.HasValue) 
                        || (previousVersion.plati_od.HasValue 
                        && (previousVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault()))))) {
                result.AddUpdate("plati_od", previousVersion.plati_od, newVersion.plati_od);
            }
            if ((((previousVersion.plati_do.HasValue != newVersion.plati_do.HasValue) 
                        || (previousVersion.plati_do.HasValue 
                        && (previousVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault()))))) {
                result.AddUpdate("plati_do", previousVersion.plati_do, newVersion.plati_do);
            }
            if ((previousVersion.poradi != newVersion.poradi)) {
                result.AddUpdate("poradi", previousVersion.poradi, newVersion.poradi);
            }
            // The same presence-then-value test is used for the big integer.
            if ((((previousVersion.ne_epscis.HasValue != newVersion.ne_epscis.HasValue) 
                        || (previousVersion.ne_epscis.HasValue 
                        && (previousVersion.ne_epscis.GetValueOrDefault() != newVersion.ne_epscis.GetValueOrDefault()))))) {
                result.AddUpdate("ne_epscis", previousVersion.ne_epscis, newVersion.ne_epscis);
            }
            if ((((previousVersion.ne_dasta.HasValue != newVersion.ne_dasta.HasValue) 
                        || (previousVersion.ne_dasta.HasValue 
                        && (previousVersion.ne_dasta.GetValueOrDefault() != newVersion.ne_dasta.GetValueOrDefault()))))) {
                result.AddUpdate("ne_dasta", previousVersion.ne_dasta, newVersion.ne_dasta);
            }
            // An unchanged pair of versions yields an empty list, not null.
            return result;
        }
        #endregion
        
        #region klic
        /// <summary>
        /// The metadata attribute marks klic as required with a length of 1 to 32. This agrees with
        /// ValidateKlic, the only validator that reports a missing value.
        /// </summary>
        [FieldAttribute(Label="klic", Required=true, Optional=false, MinLength=1, MaxLength=32, NodeUri="edosformVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [MaxLength(32)]
        [DataMemberAttribute(Name="klic")]
        public string klic {
            get {
                return this._klic;
            }
            // Assigning the same string (by value) again does nothing and raises no event. A real
            // change stores the value first and then notifies, so handlers read the new value.
            set {
                if ((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        #endregion
        
        #region nazev
        /// <summary>
        /// Optional, with a length of 1 to 250 in its metadata, matching ValidateNazev.
        /// </summary>
        [FieldAttribute(Label="nazev", Optional=true, MinLength=1, MaxLength=250, NodeUri="edosformVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [MaxLength(250)]
        [DataMemberAttribute(Name="nazev")]
        public string nazev {
            get {
                return this._nazev;
            }
            // Notifies only on a real change, like every string setter in this type.
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        #endregion
        
        #region e_ccode
        /// <summary>
        /// Optional, with a length of 1 to 32 in its metadata.
        /// </summary>
        [FieldAttribute(Label="e_ccode", Optional=true, MinLength=1, MaxLength=32, NodeUri="edosformVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_ccode")]
        [MaxLength(32)]
        [DataMemberAttribute(Name="e_ccode")]
        public string e_ccode {
            get {
                return this._e_ccode;
            }
            set {
                if ((value != this._e_ccode)) {
                    this._e_ccode = value;
                    this.NotifyPropertyChanged("e_ccode");
                }
            }
        }
        #endregion
        
        #region e_desc
        /// <summary>
        /// Optional, with a length of 1 to 250 in its metadata.
        /// </summary>
        [FieldAttribute(Label="e_desc", Optional=true, MinLength=1, MaxLength=250, NodeUri="edosformVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_desc")]
        [MaxLength(250)]
        [DataMemberAttribute(Name="e_desc")]
        public string e_desc {
            get {
                return this._e_desc;
            }
            set {
                if ((value != this._e_desc)) {
                    this._e_desc = value;
                    this.NotifyPropertyChanged("e_desc");
                }
            }
        }
        #endregion
        
        #region e_csid
        /// <summary>
        /// Optional, with a length of 1 to 80 in its metadata.
        /// </summary>
        [FieldAttribute(Label="e_csid", Optional=true, MinLength=1, MaxLength=80, NodeUri="edosformVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csid")]
        [MaxLength(80)]
        [DataMemberAttribute(Name="e_csid")]
        public string e_csid {
            get {
                return this._e_csid;
            }
            set {
                if ((value != this._e_csid)) {
                    this._e_csid = value;
                    this.NotifyPropertyChanged("e_csid");
                }
            }
        }
        #endregion
        
        #region e_csver
        /// <summary>
        /// Optional, with a length of 1 to 32 in its metadata.
        /// </summary>
        [FieldAttribute(Label="e_csver", Optional=true, MinLength=1, MaxLength=32, NodeUri="edosformVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csver")]
        [MaxLength(32)]
        [DataMemberAttribute(Name="e_csver")]
        public string e_csver {
            get {
                return this._e_csver;
            }
            set {
                if ((value != this._e_csver)) {
                    this._e_csver = value;
                    this.NotifyPropertyChanged("e_csver");
                }
            }
        }
        #endregion
        
        #region plati_od
        /// <summary>
        /// This date property carries only the DataMember attribute, with no XmlAttribute.
        /// Serialize and Deserialize handle it by hand through XmlConvertAtomic and Date.Parse.
        /// </summary>
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="edosformVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="plati_od")]
        public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
            get {
                return this._plati_od;
            }
            // Counts as a change when presence differs, or when both values are present and
            // unequal. Setting null over null, or the same date again, raises no event.
            set {
                if (((value.HasValue != this._plati_od.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._plati_od.GetValueOrDefault())))) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        #endregion
        
        #region plati_do
        /// <summary>
        /// Handled like plati_od, with its own "plati_do" attribute name.
        /// </summary>
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="edosformVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="plati_do")]
        public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                if (((value.HasValue != this._plati_do.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._plati_do.GetValueOrDefault())))) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        #endregion
        
        #region poradi
        /// <summary>
        /// Optional, with a length of 1 to 6 in its metadata.
        /// </summary>
        [FieldAttribute(Label="poradi", Optional=true, MinLength=1, MaxLength=6, NodeUri="edosformVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [MaxLength(6)]
        [DataMemberAttribute(Name="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        #endregion
        
        #region ne_epscis
        /// <summary>
        /// Like the dates, this property has no XmlAttribute. It is converted by hand with
        /// TypeParser.ParseBigInteger when read.
        /// </summary>
        [FieldAttribute(Label="ne_epscis", Optional=true, NodeUri="edosformVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="ne_epscis")]
        public Nullable<System.Numerics.BigInteger> ne_epscis {
            get {
                return this._ne_epscis;
            }
            // Uses the same presence-then-value change test as the date setters before raising
            // PropertyChanged.
            set {
                if (((value.HasValue != this._ne_epscis.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._ne_epscis.GetValueOrDefault())))) {
                    this._ne_epscis = value;
                    this.NotifyPropertyChanged("ne_epscis");
                }
            }
        }
        #endregion
        
        #region ne_dasta
        /// <summary>
        /// Handled like ne_epscis.
        /// </summary>
        [FieldAttribute(Label="ne_dasta", Optional=true, NodeUri="edosformVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name="ne_dasta")]
        public Nullable<System.Numerics.BigInteger> ne_dasta {
            get {
                return this._ne_dasta;
            }
            set {
                if (((value.HasValue != this._ne_dasta.HasValue) 
                            || (value.HasValue 
                            && (value.GetValueOrDefault() != this._ne_dasta.GetValueOrDefault())))) {
                    this._ne_dasta = value;
                    this.NotifyPropertyChanged("ne_dasta");
                }
            }
        }
        #endregion
        
        #region __Parent
        /// <summary>
        /// Link to the containing object. The setter does not notify, and the property is kept out
        /// of XML by XmlIgnore.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="edosformVetaType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        #endregion
        
        #region CopyTo
        /// <exclude/>
        public edosformVetaType CopyTo(edosformVetaType dest, MappingContext ctx) {
            // The context remembers each destination it has handled. If dest is already recorded,
            // it is returned at once without copying again.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Copies the values first, so AfterCopy sees a filled-in destination.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <exclude/>
        public object Clone() {
            // Each clone gets a fresh MappingContext and a new instance with defaults applied. The
            // eleven values are copied, but Block, __Parent and the AccessControl objects are not.
            return this.CopyTo(new edosformVetaType(), new MappingContext());
        }
        
        /// <exclude/>
        public edosformVetaType CopyToAtomic(edosformVetaType dest) {
            // Goes through dest's setters, so dest raises PropertyChanged for each value that
            // differs from its current one. Strings and the nullable values are assigned directly.
            dest.klic = this.klic;
            dest.nazev = this.nazev;
            dest.e_ccode = this.e_ccode;
            dest.e_desc = this.e_desc;
            dest.e_csid = this.e_csid;
            dest.e_csver = this.e_csver;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            dest.ne_epscis = this.ne_epscis;
            dest.ne_dasta = this.ne_dasta;
            return dest;
        }
        #endregion

        /// <summary>
        /// Custom event accessors that update _propertyChanged without a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                var handler = this._propertyChanged;
                // Reads the current list, builds a combined one and publishes it only if the field
                // still holds the list that was read. If another thread changed it in between, the
                // loop retries with that newer list.
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                PropertyChangedEventHandler handler2;
                var handler = this._propertyChanged;
                do {
                    handler2 = handler;
                    // Removal uses the same retry loop. Removing a handler that was never added
                    // leaves the list as it was.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }

        /// <summary>
        /// Joins the non-empty values with ", ". For example, with klic "A1", poradi "3" and all
        /// else unset, the result is "A1, 3".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[11];
            parts[0] = ((this.klic != null) ? this.klic : "");
            parts[1] = ((this.nazev != null) ? this.nazev : "");
            parts[2] = ((this.e_ccode != null) ? this.e_ccode : "");
            parts[3] = ((this.e_desc != null) ? this.e_desc : "");
            parts[4] = ((this.e_csid != null) ? this.e_csid : "");
            parts[5] = ((this.e_csver != null) ? this.e_csver : "");
            // An empty nullable gives an empty string from ToString, so an unset date or number is
            // dropped by the filter below.
            parts[6] = this.plati_od.ToString();
            parts[7] = this.plati_do.ToString();
            parts[8] = ((this.poradi != null) ? this.poradi : "");
            parts[9] = this.ne_epscis.ToString();
            parts[10] = this.ne_dasta.ToString();
            // The filter also drops a string attribute set to the empty string, so such a value
            // looks the same as one that is unset.
            return parts.Where<string>((part => (part != ""))).Join(", ");
        }

        /// <summary>
        /// Builds a node tree, with one child per attribute, for a generic viewer. With no
        /// arguments, it creates its own mapping context and a root named edosformVetaType.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node {
                    Name = "edosformVetaType"
                };
            }
            obvaRel.Xsd.Node node;
            // If this object already has a node in the context, its children are added to _n and
            // that is returned. Nothing is built a second time, even when the same object is
            // reached again.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // The node is registered before any child is added, so a repeat lookup during this
            // build already finds it.
            ctx.AddNode(this, _n);
            // klic is always added, with MinOccurs 1, even when it is null. In that case Value is
            // an empty string and ValueObj is null.
            _n.Add(new obvaRel.Xsd.Node { 
                Name = "klic",
                Label = "klic",
                Value = ((this.klic != null) ? this.klic : ""),
                ValueObj = this.klic,
                MinOccurs = 1,
                MaxOccurs = 1
             });
            // Optional attributes get a child only when they are set, with MinOccurs 0. An unset
            // attribute leaves no node.
            if ((this.nazev != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "nazev",
                    Label = "nazev",
                    Value = ((this.nazev != null) ? this.nazev : ""),
                    ValueObj = this.nazev,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if ((this.e_ccode != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "e_ccode",
                    Label = "e_ccode",
                    Value = ((this.e_ccode != null) ? this.e_ccode : ""),
                    ValueObj = this.e_ccode,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if ((this.e_desc != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "e_desc",
                    Label = "e_desc",
                    Value = ((this.e_desc != null) ? this.e_desc : ""),
                    ValueObj = this.e_desc,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if ((this.e_csid != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "e_csid",
                    Label = "e_csid",
                    Value = ((this.e_csid != null) ? this.e_csid : ""),
                    ValueObj = this.e_csid,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if ((this.e_csver != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "e_csver",
                    Label = "e_csver",
                    Value = ((this.e_csver != null) ? this.e_csver : ""),
                    ValueObj = this.e_csver,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            // Nullable values use their ToString for Value and keep the nullable itself in
            // ValueObj.
            if (this.plati_od.HasValue) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "plati_od",
                    Label = "plati_od",
                    Value = this.plati_od.ToString(),
                    ValueObj = this.plati_od,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if (this.plati_do.HasValue) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "plati_do",
                    Label = "plati_do",
                    Value = this.plati_do.ToString(),
                    ValueObj = this.plati_do,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "poradi",
                    Label = "poradi",
                    Value = ((this.poradi != null) ? this.poradi : ""),
                    ValueObj = this.poradi,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if (this.ne_epscis.HasValue) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "ne_epscis",
                    Label = "ne_epscis",
                    Value = this.ne_epscis.ToString(),
                    ValueObj = this.ne_epscis,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            if (this.ne_dasta.HasValue) {
                _n.Add(new obvaRel.Xsd.Node { 
                    Name = "ne_dasta",
                    Label = "ne_dasta",
                    Value = this.ne_dasta.ToString(),
                    ValueObj = this.ne_dasta,
                    MinOccurs = 0,
                    MaxOccurs = 1
                 });
            }
            // The root node keeps a reference back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
    
}
