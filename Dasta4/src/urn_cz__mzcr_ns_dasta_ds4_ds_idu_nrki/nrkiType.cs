/*
 * Maps one XML element with four required string attributes (ico, pcz, pcpd, odd) and a repeated
 * nrkip child element to a bindable object, and back again. Deserialize reads the attributes, then
 * the nrkip children, and records schema problems on the reader instead of stopping at the first
 * one; Serialize writes the same shape. Validate checks the required fields, patterns and lengths
 * and reports violations with a path. GetActions and ProcessDocumentAction produce and apply
 * field-level change actions between two versions. Property setters raise change notifications and
 * keep each nrkip item's __Parent pointing at this object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using System;
    using System.Xml;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using System.Dynamic;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The DataContract name and namespace match the element name and namespace that
    /// SerializeAsElement writes, so the same identity is used by both serializers.
    /// </summary>
    [FieldAttribute(Label="*nrki:nrki - národní registr kardiovaskulárních intervencí - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    [DataContractAttribute(Name="nrkiType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class nrkiType : INativeSerializable, IValidatable, IVersioned<nrkiType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it atomically
        /// rather than under a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// Created on first read of AccessControl, so it stays null until something asks for it.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// The default constructor fills this with an empty list; the nrkiType(bool) constructor
        /// leaves it null.
        /// </summary>
        protected BindingList<nrkipType> _nrkip;
        protected string _ico;
        protected string _pcz;
        protected string _pcpd;
        protected string _odd;
        private BlockType _Block;
        /// <summary>
        /// Back reference to the owning object, assigned from outside through __Parent.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// nrkip is set through its property, not the field, so the ListChanged handler is attached
        /// from the start.
        /// </summary>
        public nrkiType() {
            this.nrkip = new BindingList<nrkipType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves every field null, including nrkip. GetActions uses such an instance as an empty
        /// baseline, so every non-null value in the real object shows up as a change.
        /// </summary>
        public nrkiType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook run by the constructors; a derived type can override it to set initial
        /// values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: combine with the current delegate and swap it in only if no other
            // thread replaced it in the meantime; otherwise retry with the newer delegate.
            add {
                PropertyChangedEventHandler p;
                PropertyChangedEventHandler p2 = this._PropertyChanged;
                do {
                    p = p2;
                    System.ComponentModel.PropertyChangedEventHandler p3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(p, value)));
                    p2 = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, p3, p);
                }
                while (p != p2);
            }
            // Same retry loop as add, with Delegate.Remove in place of Combine.
            remove {
                PropertyChangedEventHandler p;
                PropertyChangedEventHandler p2 = this._PropertyChanged;
                do {
                    p = p2;
                    System.ComponentModel.PropertyChangedEventHandler p3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(p, value)));
                    p2 = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, p3, p);
                }
                while (p != p2);
            }
        }
        
        /// <summary>
        /// A throwing subscriber is traced and swallowed, so NotifyListener below still runs for
        /// every change, whether or not any handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exception) {
                Trace.WriteLine(exception.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and children; the caller must already have opened the element.
        /// Attributes are written before child elements, because XmlWriter accepts no attributes
        /// once element content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(this.ico, "ico");
            xw.WriteAttribute(this.pcz, "pcz");
            xw.WriteAttribute(this.pcpd, "pcpd");
            xw.WriteAttribute(this.odd, "odd");
            if ((this.nrkip != null)) {
                foreach (var nrkip_item in this.nrkip) {
                    xw.WriteSerializableElement(nrkip_item, "nrkip", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type. A caller that needs a different
        /// element name uses Serialize inside its own start and end tags.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrkiType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element. The first pass only reports
        /// attributes it does not expect. Keys are built as namespace + ":" + local name, so an
        /// unqualified ico becomes ":ico". Namespace declarations and schema-instance attributes
        /// are skipped. An unexpected attribute is added to the reader's exception list and parsing
        /// continues.
        /// </summary>
        public static nrkiType Deserialize(XmlReaderEx xr) {
            nrkiType o;
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> expectedAttributes = new HashSet<string>();
                expectedAttributes.Add(":ico");
                expectedAttributes.Add(":pcz");
                expectedAttributes.Add(":pcpd");
                expectedAttributes.Add(":odd");
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (expectedAttributes.Contains(xr.NamespaceURI + (":" + xr.LocalName))) != true))) {
                        {
                            var __TEMP_38 = xr;
                            var __TEMP_39 = new UnexpectedAttributeException(xr);
                            __TEMP_39.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd";
                            __TEMP_39.XsdLineNr = 7;
                            __TEMP_38.AddException(__TEMP_39);
                        }
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Created after the attribute scan. The default constructor gives it an empty nrkip
            // list, which is what an empty element ends up with.
            o = new nrkiType();
            // Each present attribute is read inside xr.Try, which handles a read failure together
            // with the schema line it refers to. An attribute that is absent leaves the property
            // null, and Validate reports that later.
            if (xr.MoveToAttribute("ico", "")) {
                xr.Try(() => {o.ico = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", (15));
            }
            if (xr.MoveToAttribute("pcz", "")) {
                xr.Try(() => {o.pcz = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", (20));
            }
            if (xr.MoveToAttribute("pcpd", "")) {
                xr.Try(() => {o.pcpd = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", (25));
            }
            if (xr.MoveToAttribute("odd", "")) {
                xr.Try(() => {o.odd = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", (30));
            }
            // Moves back from the attribute nodes to the element, so that IsEmptyElement and Read
            // apply to the element itself.
            xr.MoveToElement();
            // A self-closing element has no children, so only the parse-start hook runs here.
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(o);
            }
            else {
                BindingList<nrkipType> nrkip_TEMP;
                // The start tag's depth lets the skip loop below find the matching end tag.
                int startTagDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                nrkip_TEMP = new BindingList<nrkipType>();
                // Collects consecutive nrkip elements in this namespace. Each nested Deserialize
                // moves the reader past its own element, so the loop stops at the first node that
                // is not an nrkip start tag.
                while (nrkipType.CanDeserialize(xr, "nrkip", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    nrkip_TEMP.Add(nrkipType.Deserialize(xr));
                }
                // Assigned through the property, so every parsed item gets this object as its
                // __Parent.
                o.nrkip = nrkip_TEMP;
                // After the children only this element's end tag may follow. Anything else is
                // recorded as an unexpected node.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    {
                        var __TEMP_36 = xr;
                        var __TEMP_37 = new UnexpectedNodeException(xr);
                        __TEMP_37.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd";
                        __TEMP_37.XsdLineNr = 7;
                        __TEMP_36.AddException(__TEMP_37);
                    }
                    // Skips forward until the depth is back at the start tag's depth, which is
                    // this element's end tag. With the start tag at depth 2, nested content sits
                    // at 3 or more, and the loop stops on the end tag at depth 2.
                    while ((xr.Read() && (xr.Depth != startTagDepth))) {
                    }
                }
            }
            // Moves past the end tag or the self-closing element, so the caller's reader is on the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Collects problems instead of throwing at once: an exception from parsing and content
        /// left after the root are both added to the reader's list. ThrowExceptionsIfAny then runs
        /// once, after everything has been gathered.
        /// </summary>
        public static nrkiType Deserialize(Stream sr, string path = null) {
            nrkiType ret;
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ret = null;
                try {
                    ret = nrkiType.Deserialize(xr);
                    // When the reader has not reached EOF, trailing content followed the root
                    // element.
                    if ((xr.EOF != true)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception exc) {
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
            }
            return ret;
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes before parsing.
        /// </summary>
        public static nrkiType Deserialize(string s) {
            return nrkiType.Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stream is disposed when parsing returns or throws.
        /// </summary>
        public static nrkiType DeserializeFromFile(string path) {
            using (FileStream file = File.OpenRead(path)) {
                return nrkiType.Deserialize(file);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously from position 0.
        /// </summary>
        public static async System.Threading.Tasks.Task<nrkiType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream()) {
                using (var file = File.OpenRead(path)) {
                    await file.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end of the buffer, so it is reset
                    // before parsing.
                    ms.Position = 0;
                    return nrkiType.Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// True only for a start-tag node whose local name and namespace both match. Text,
        /// whitespace and end tags all give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)))) ? true : false;
        }

        /// <summary>
        /// With anonymous true, the path gets this element's name and a 1-based index taken from a
        /// counter in ctx. For example, path "root" and a counter value of 0 give
        /// "root/Q{...}nrki[1]". A derived type passes calledFromDerived, so the before and after
        /// hooks on ctx run only once for the whole object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nrki");
                path = string.Concat(((path == null) ? "" : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nrki", (index.HasValue ? ("[" + (index + 1) + "]") : ""));
            }
            // The child list is checked first, then the attributes in declaration order.
            // Violations are recorded in that order.
            this.ValidateNrkip(ctx, path);
            this.ValidateIco(ctx, path);
            this.ValidatePcz(ctx, path);
            this.ValidatePcpd(ctx, path);
            this.ValidateOdd(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// Each item is validated with its own 1-based indexed path and anonymous false, so the
        /// child does not build its path again. A null or empty list gives a single Required
        /// violation, since at least one nrkip is needed.
        /// </summary>
        public void ValidateNrkip(ValidationContext ctx, string path = null) {
            if (((this.nrkip != null) 
                        && (this.nrkip.Count() > 0))) {
                int index_nrkip = 0;
                foreach (IValidatable item in this.nrkip) {
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nrkip[" + (index_nrkip + 1) + "]")), false, false, index_nrkip);
                    index_nrkip = (index_nrkip + 1);
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nrkip"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = 9});
            }
        }
        
        /// <summary>
        /// A null ico gives Required. Any other value must be exactly eight digits: "12345678"
        /// passes, while "1234567" and "1234567a" give a Pattern violation.
        /// </summary>
        public void ValidateIco(ValidationContext ctx, string path = null) {
            if ((this.ico != null)) {
                if ((Regex.IsMatch(this.ico ?? "", "^([0-9]{8})$", RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@ico]"), "Pattern", "@\"^([0-9]{8})$\"", this.ico, this.ico) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = 15});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@ico]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = 15});
            }
        }
        
        /// <summary>
        /// The value must be exactly three digits with an optional leading minus. "007" and "-007"
        /// pass, while "7" and "0007" give a Pattern violation. Null gives Required.
        /// </summary>
        public void ValidatePcz(ValidationContext ctx, string path = null) {
            if ((this.pcz != null)) {
                if ((Regex.IsMatch(this.pcz ?? "", "^(-?[0-9]{3})$", RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@pcz]"), "Pattern", "@\"^(-?[0-9]{3})$\"", this.pcz, this.pcz) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = 20});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@pcz]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = 20});
            }
        }
        
        /// <summary>
        /// Same three-digit rule as pcz, with its own path and schema line.
        /// </summary>
        public void ValidatePcpd(ValidationContext ctx, string path = null) {
            if ((this.pcpd != null)) {
                if ((Regex.IsMatch(this.pcpd ?? "", "^(-?[0-9]{3})$", RegexOptions.Singleline) != true)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@pcpd]"), "Pattern", "@\"^(-?[0-9]{3})$\"", this.pcpd, this.pcpd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = 25});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@pcpd]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = 25});
            }
        }
        
        /// <summary>
        /// The two length checks run independently, so a value breaks at most one of them. "" gives
        /// MinLength and "ABCDEF" (six characters) gives MaxLength; "A" to "ABCDE" pass. Null gives
        /// Required.
        /// </summary>
        public void ValidateOdd(ValidationContext ctx, string path = null) {
            if ((this.odd != null)) {
                if ((this.odd.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@odd]"), "MinLength", "1", this.odd.Length, this.odd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = 30});
                }
                if ((this.odd.Length > 5)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@odd]"), "MaxLength", "5", this.odd.Length, this.odd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = 30});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@odd]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = 30});
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Has no setter and creates the instance on first read, so callers always get the same
        /// non-null object.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Separate lazily created instance from AccessControl, held in its own field.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// Applies one action of the kind GetActions produces; the path is compared character by
        /// character. For nrkip, insert appends the action's values. Delete finds the existing item
        /// for which GetActions against the previous value yields no actions, meaning equal
        /// content. LINQ Single throws when no item or more than one item matches. A path that
        /// matches none of the branches is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string path = action.Path ?? "";
            if (( 
                        (((path.Length == 5) 
                        && ((path[0] == 'n') 
                        && ((path[1] == 'r') 
                        && ((path[2] == 'k') 
                        && ((path[3] == 'i') 
                        && (path[4] == 'p'))))))))) {
                if ((action.ActionKind == "insert")) {
                    nrkip.AddRange(action.GetValues<nrkipType>());
                }
                else {
                    if ((action.ActionKind == "delete")) {
                        nrkipType val = ((nrkipType)(action.PrevValue._choice_0.AnyValue[0]));
                        var __TEMP_47 = nrkip.Single(o => (o.GetActions(new ActionsContext(), val).Count() == 0));
                        nrkip.Remove(__TEMP_47);
                    }
                }
            }
            else {
                if ((
                            (path.Length == 3) 
                            && ((path[0] == 'i') 
                            && ((path[1] == 'c') 
                            && (path[2] == 'o'))))) {
                    this.ico = action.Value._choice_0.StringValue;
                }
                else {
                    // ico and odd share no prefix with the two pc paths, so the "pc" prefix is
                    // checked once and the third and fourth characters then pick pcz or pcpd.
                    if ((
                                (path.Length >= 2) 
                                && ((path[0] == 'p') 
                                && (path[1] == 'c')))) {
                        if ((
                                    (path.Length == 3) 
                                    && ((path[2] == 'z')                              ))) {
                            this.pcz = action.Value._choice_0.StringValue;
                        }
                        else {
                            if ((
                                        (path.Length == 4) 
                                        && ((path[2] == 'p') 
                                        && ((path[3] == 'd')                                  )))) {
                                this.pcpd = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        if ((
                                    (path.Length == 3) 
                                    && ((path[0] == 'o') 
                                    && ((path[1] == 'd') 
                                    && (path[2] == 'd'))))) {
                            this.odd = action.Value._choice_0.StringValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null casts to null and takes the creation branch of the typed overload. An object of
        /// another type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((nrkiType)(newVersion)));
        }

        /// <summary>
        /// {urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nrki[]
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="newVersion"></param>
        /// <returns></returns>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrkiType newVersion) {
            // A null newVersion means this object is new. A create action is emitted, and then an
            // empty instance is compared with this one, so each set field becomes an update. For
            // example, ico "12345678" gives an update on "ico" from null to "12345678".
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            if ((newVersion == null)) {
                oldVersion = new nrkiType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Item-level differences in the list are left to AddObjectCollectionUpdate. The four
            // attributes are compared with string equality, and only changed ones produce an
            // update.
            actions.AddObjectCollectionUpdate(ctx, "nrkip", oldVersion.nrkip, newVersion.nrkip);
            if ((oldVersion.ico != newVersion.ico)) {
                actions.AddUpdate("ico", oldVersion.ico, newVersion.ico);
            }
            if ((oldVersion.pcz != newVersion.pcz)) {
                actions.AddUpdate("pcz", oldVersion.pcz, newVersion.pcz);
            }
            if ((oldVersion.pcpd != newVersion.pcpd)) {
                actions.AddUpdate("pcpd", oldVersion.pcpd, newVersion.pcpd);
            }
            if ((oldVersion.odd != newVersion.odd)) {
                actions.AddUpdate("odd", oldVersion.odd, newVersion.odd);
            }
            return actions;
        }

        /// <summary>
        /// Assigning a different list sets __Parent on each of its items and subscribes to
        /// ListChanged. That handler sets __Parent on items added later and forwards every list
        /// change to NotifyListener. Assigning the same list again does nothing. Assigning null
        /// skips both steps but still raises PropertyChanged.
        /// </summary>
        [XmlElement(ElementName="nrkip")]
        [FieldAttribute(Label="Případ NRKI", MinOccurs=1, MaxOccurs=Int32.MaxValue, Description="", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:nrkip", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMemberAttribute(Name="nrkip")]
        public BindingList<nrkipType> nrkip {
            get {
                return this._nrkip;
            }
            set {
                if ((value != this._nrkip)) {
                    this._nrkip = value;
                    if ((value != null)) {
                        foreach (var item in value) {
                            item.__Parent = this;
                        }
                        this.nrkip.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && nrkip[e.NewIndex] != null) {
                                nrkip[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("nrkip"));
                        };
                    }
                    this.NotifyPropertyChanged("nrkip");
                }
            }
        }
        
        /// <summary>
        /// Like the other attribute setters, raises PropertyChanged only when the value actually
        /// changes, so setting the same string twice notifies once.
        /// </summary>
        [XmlAttribute(AttributeName="ico")]
        [FieldAttribute(Label="IČO (identifikační číslo zdravotnického zařízení)", Description="", Pattern="^([0-9]{8})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:ico", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMemberAttribute(Name="ico")]
        public string ico {
            get {
                return this._ico;
            }
            set {
                if ((value != this._ico)) {
                    this._ico = value;
                    this.NotifyPropertyChanged("ico");
                }
            }
        }
        
        [XmlAttribute(AttributeName="pcz")]
        [FieldAttribute(Label="PČZ (pořadové číslo zdravotnického zařízení)", Description="", Pattern="^(-?[0-9]{3})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:pcz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMemberAttribute(Name="pcz")]
        public string pcz {
            get {
                return this._pcz;
            }
            set {
                if ((value != this._pcz)) {
                    this._pcz = value;
                    this.NotifyPropertyChanged("pcz");
                }
            }
        }
        
        [XmlAttribute(AttributeName="pcpd")]
        [FieldAttribute(Label="PČDP (pořadové číslo detašovaného pracoviště)", Description="", Pattern="^(-?[0-9]{3})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:pcpd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMemberAttribute(Name="pcpd")]
        public string pcpd {
            get {
                return this._pcpd;
            }
            set {
                if ((value != this._pcpd)) {
                    this._pcpd = value;
                    this.NotifyPropertyChanged("pcpd");
                }
            }
        }
        
        [XmlAttribute(AttributeName="odd")]
        [FieldAttribute(Label="Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", Description="", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:odd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [MaxLength(5)]
        [DataMemberAttribute(Name="odd")]
        public string odd {
            get {
                return this._odd;
            }
            set {
                if ((value != this._odd)) {
                    this._odd = value;
                    this.NotifyPropertyChanged("odd");
                }
            }
        }
        
        /// <summary>
        /// Set by the owning object's nrkip setter. XmlIgnore keeps it out of XmlSerializer output,
        /// so parent links are never written.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkiType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// ctx.DestInstances records each target. If dest is already there, it returns without
        /// copying, which prevents repeated copying and endless loops through shared or circular
        /// references. Items are mapped through ctx.GetInstance, so one source item maps to one
        /// copy. A null or empty source list leaves dest.nrkip as it was.
        /// </summary>
        public nrkiType CopyTo(nrkiType dest, MappingContext ctx) {
            if (ctx.DestInstances.Add(dest) == false) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if (((this.nrkip != null) 
                        && this.nrkip.Any())) {
                dest.nrkip = this.nrkip.Select(o => o.CopyTo(ctx.GetInstance<nrkipType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext, so the clone shares no target instances with any earlier
        /// copy.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new nrkiType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the four strings; nrkip is left untouched.
        /// </summary>
        public nrkiType CopyToAtomic(nrkiType dest) {
            dest.ico = this.ico;
            dest.pcz = this.pcz;
            dest.pcpd = this.pcpd;
            dest.odd = this.odd;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ", and nrkip items are rendered through their own
        /// ToString. For example, ico "12345678", pcz "001", other attributes null and no items
        /// give "12345678, 001".
        /// </summary>
        public override string ToString() {
            return ((((string[])(new string[] {
                        (((this.nrkip == null) ? "" : this.nrkip.Select(o => string.Concat(o)).Join(", ")) ?? ""), 
                        (this.ico ?? ""), 
                        (this.pcz ?? ""), 
                        (this.pcpd ?? ""), 
                        (this.odd ?? "")}))).Where(o => (o != "")).Join(", "));
        }

        /// <summary>
        /// Creates node from object for tree representation. Node can be created from serialized object
        /// or object data in _n is retained. It has impact on node values (label,mincount, maxcount).
        /// </summary>
        /// <param name="_n"></param>
        /// <returns></returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // When this object already has a node in ctx, that node's children are copied in and
            // not built again, so an object reached twice is not rebuilt.
            if (ctx == null) {
                ctx = new MappingContextBase();
            }
            if (_n == null) {
                _n = new Node() { Name = "nrkiType" };
            }
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode); 
                return _n;
            }
            // Registering before the children lets a child that leads back to this object find the
            // node through TryGetNode.
            ctx.AddNode(this, _n);//the node is passed to context before children processing, so children can have references to the type node
            _n.Add(new Node() { Name = "ico", Label = "IČO (identifikační číslo zdravotnického zařízení)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWS.htm", Value = ico ?? "", ValueObj = ico, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "pcz", Label = "PČZ (pořadové číslo zdravotnického zařízení)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWS.htm", Value = pcz ?? "", ValueObj = pcz, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "pcpd", Label = "PČDP (pořadové číslo detašovaného pracoviště)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWS.htm", Value = pcpd ?? "", ValueObj = pcpd, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "odd", Label = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBWS.htm", Value = odd ?? "", ValueObj = odd, MinOccurs = 1, MaxOccurs = 1 });
            // Only items implementing ITree are added. The index counts only those items, so it is
            // 0-based among the items shown.
            if ((this.nrkip != null)) {
                int index_nrkip = 0;
                foreach (ITree item in (from x in this.nrkip
                        where (x is ITree)
                        select x)) {
                    _n.Add(item.ToNode(new Node() { Name = "nrkip", Label = "Případ NRKI", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYT.htm", ValueObj = item, Index = index_nrkip, MinOccurs = 1, MaxOccurs = Int32.MaxValue }, ctx));
                    index_nrkip = (index_nrkip + 1);
                }
            }
            // ValueObj is set last, after every child node has been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
