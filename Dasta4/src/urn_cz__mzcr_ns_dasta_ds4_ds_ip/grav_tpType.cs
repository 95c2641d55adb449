/*
 * Holds one required date, dat_por, and two optional strings, zutp_klic (1–10 characters) and
 * zutp_text (1–60 characters), and moves them between XML, a validation context, a node tree and
 * lists of document actions. Deserialize reads the two attributes and then at most one dat_por
 * child. It records problems on the reader instead of throwing, so a malformed element still
 * yields a partly filled object. Each property setter raises PropertyChanged only when the value
 * really changes. GetActions turns the differences between two instances into update actions,
 * which ProcessDocumentAction applies back by path name. Lookup properties resolve zutp_klic
 * against the ETERMPOR list in DataProvider.CiselnikDs each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:378
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    ///<summary>
    ///Gravidita pacientky - termín porodu dle uvedeného způsobu určení.
    ///</summary>
    [Field(
        Label = @"*grav_tp - gravidita - termín porodu",
        Description = @"Gravidita pacientky - termín porodu dle uvedeného způsobu určení.",
        NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType",
        XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContract(Namespace=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="grav_tpType")]
    public class grav_tpType : INativeSerializable, IValidatable, IVersioned<grav_tpType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Raised by the property setters, and only when the new value differs from the stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A subscriber exception is caught and traced so that it cannot abort the setter that
        /// raised it. The tree listener call sits outside the try, so it still runs after a failing
        /// handler, and its own exceptions reach the caller.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception exc) { Trace.WriteLine(exc.ToString()); }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Both backing fields stay null until the matching property getter creates them.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Runs the virtual InitDefaults; its body here is empty, so new instances start with every
        /// property null.
        /// </summary>
        public grav_tpType() {
            this.InitDefaults();
        }
        /// <summary>
        /// GetActions passes false to get a blank baseline on which InitDefaults has not run, so
        /// any value set on the real object shows up as a difference.
        /// </summary>
        public grav_tpType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Writes attributes and content into an element the caller has already opened. The
        /// attributes must come before the dat_por child, because attributes can only be added
        /// while the start tag is still open.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.zutp_klic, "zutp_klic", "");
            XmlUtil.WriteAttribute(xw, this.zutp_text, "zutp_text", "");
            XmlUtil.WriteElement(xw, (this.dat_por == null ? null : XmlConvertAtomic.ToString(this.dat_por)), "dat_por", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the content in an element named after the type, in the ds_ip namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("grav_tpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it just past that
        /// element's end. Parse failures and unknown nodes go through Try and AddException rather
        /// than being thrown.
        /// </summary>
        public static grav_tpType Deserialize(XmlReaderEx xr) {
            {
                // Keys are namespace plus ":" plus local name; both attributes have no namespace,
                // so zutp_klic gives the key ":zutp_klic".
                HashSet<string> _ra_knownAtts = new HashSet<string>() {":zutp_klic", ":zutp_text"};
                if (xr.MoveToFirstAttribute())
                    do {
                        // Namespace declarations and schema-instance attributes are always
                        // accepted; any other attribute outside the known set is reported but does
                        // not stop parsing.
                        if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                    && !_ra_knownAtts.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                            xr.AddException(new UnexpectedAttributeException(xr) {
                                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                        XsdLineNr = 380});
                        }
                    } while (xr.MoveToNextAttribute());
            }
            // Uses the parameterless constructor, so InitDefaults runs before the values read
            // below are assigned.
            grav_tpType o = new grav_tpType();
            if (xr.MoveToAttribute("zutp_klic", "")) {
                xr.Try(()=> {
                            o.zutp_klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 384);
            }
            if (xr.MoveToAttribute("zutp_text", "")) {
                xr.Try(()=> {
                            o.zutp_text = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 385);
            }
            // Returns from the attribute to the element itself, so that IsEmptyElement and Depth
            // describe the element and not the last attribute visited.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The depth of the element's own tags; the recovery loop below reads until it gets
                // back to this depth.
                int _ra_initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. dat_por is read only if it is that first node.
                xr.Read();
// C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:381
                if (((xr.IsElement("dat_por", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && !xr.SkipNill()))) {
                    // If Date.Parse or the read fails, Try receives the failure with the schema
                    // position, and dat_por stays null.
                    xr.Try(()=> {
                                o.dat_por = Date.Parse(xr.ReadElementContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 382);
                }
                // After the optional dat_por, the reader should be on this element's end tag.
                // Anything else is reported once and then skipped. For example, with the element
                // at depth 3 and a stray child at depth 4, the loop reads until it reaches the
                // depth-3 end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 380});
                    while ((xr.Read() 
                                && (xr.Depth != _ra_initialDepth))) {
                    }
                }
            }
            else {
                // An empty element still gets ObjectParsingStart, so every ObjectParsingEnd below
                // has a matching start.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's next read starts
            // at the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((( 
                        (xr.NamespaceURI == ns) 
                        && ( 
                            (xr.LocalName == localName) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)))));
        }
        
        /// <summary>
        /// When a derived type calls this with calledFromDerived true, the context hooks are
        /// skipped here so that they run only once, in the derived call.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateDat_por(ctx, path);
            ValidateZutp_klic(ctx, path);
            ValidateZutp_text(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// dat_por is the only required value; when it is null, a Required violation is recorded
        /// under path plus the qualified element name.
        /// </summary>
        public void ValidateDat_por(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (dat_por == null) {
                ctx.AddViolation(new SchemaViolation((path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_por"), "Required", null, null, null)
                {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                        XsdLineNr = 382});
            }
        }

        /// <summary>
        /// Null passes because the attribute is optional. An empty string fails MinLength with
        /// actual length 0, and an 11-character key fails MaxLength with 11. No string can fail
        /// both checks.
        /// </summary>
        public void ValidateZutp_klic(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.zutp_klic != null)) {
                if ((this.zutp_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + @"[@zutp_klic]"), "MinLength", ("1"), (zutp_klic.Length), (this.zutp_klic))
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 384});
                }
                if ((this.zutp_klic.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation((path + @"[@zutp_klic]"), "MaxLength", ("10"), (zutp_klic.Length), (this.zutp_klic))
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 384});
                }
            }
        }

        /// <summary>
        /// Same rule as the key, with an upper limit of 60 characters; for example, a 61-character
        /// text gives one MaxLength violation.
        /// </summary>
        public void ValidateZutp_text(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if ((this.zutp_text != null)) {
                if ((this.zutp_text.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + @"[@zutp_text]"), "MinLength", ("1"), (zutp_text.Length), (this.zutp_text))
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 385});
                }
                if ((this.zutp_text.Length > 60)) {
                    ctx.AddViolation(new SchemaViolation((path + @"[@zutp_text]"), "MaxLength", ("60"), (zutp_text.Length), (this.zutp_text))
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = 385});
                }
            }
        }
        /// <summary>
        /// Excluded from both XML serialization and persistence mapping; no other member in this
        /// class uses it.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block {
            get;
            set;
        }

        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Never returns null, because the first read creates and keeps the instance. There is
            // no setter, so callers change the returned object itself.
            get {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        [NotMapped()]
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        #region PROPERTIES
        /// <summary>
        /// Nullable, so that a missing dat_por (null) can be told apart from any real date and
        /// reported by ValidateDat_por.
        /// </summary>
        protected Date? _dat_por;

        /// <summary>
        ///předpokládaný termín porodu
        ///</summary>
        ///<remarks>
        ///pokyny: způsob určení se sděluje v zutp_klic
        ///</remarks>
        #line 382 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlElement(ElementName="dat_por")]
        [Field(
            Label = @"předpokládaný termín porodu",
            Description = @"pokyny: způsob určení se sděluje v zutp_klic",
            Required = true,
            Optional = false,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:dat_por",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dat_por")]
        public Date? dat_por {
            get {
                return this._dat_por;
            }
            set {
                // Uses the lifted != on Date?, so assigning an equal date, or null when the field
                // is already null, raises no event.
                if ((value != this._dat_por)) {
                    this._dat_por = value;
                    this.NotifyPropertyChanged("dat_por");
                }
            }
        }

        protected string _zutp_klic;

        /// <summary>
        ///Způsob určení předpokládaného termínu porodu
        ///</summary>
        #line 385 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlAttribute(AttributeName="zutp_klic")]
        [Field(
            Label = @"způsob určení předpokládaného termínu porodu - klíč",
            MinLength = 1,
            MaxLength = 10,
            Description = @"",
            Optional = true,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_klic",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="zutp_klic")]
        [MaxLength(10)]
        public string zutp_klic {
            get {
                return this._zutp_klic;
            }
            set {
                // String != compares contents. zutp_klic_RefResolver is notified as well, because
                // that property is computed from the key.
                if ((value != this._zutp_klic)) {
                    this._zutp_klic = value;
                    this.NotifyPropertyChanged("zutp_klic");
                    this.NotifyPropertyChanged("zutp_klic_RefResolver");
                }
            }
        }

        protected string _zutp_text;

        /// <summary>
        ///Způsob určení předpokládaného termínu porodu
        ///</summary>
        ///<remarks>
        ///pokyny: název z číselníku odpovídající vybranému &quot;zutp_klic&quot;
        ///</remarks>
        #line 386 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlAttribute(AttributeName="zutp_text")]
        [Field(
            Label = @"způsob určení předpokládaného termínu porodu - text",
            MinLength = 1,
            MaxLength = 60,
            Description = @"pokyny: název z číselníku odpovídající vybranému ""zutp_klic""",
            Optional = true,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_text",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name="zutp_text")]
        [MaxLength(60)]
        public string zutp_text {
            get {
                return this._zutp_text;
            }
            set {
                // Unlike the key setter, this raises only its own name, since no computed property
                // reads zutp_text.
                if ((value != this._zutp_text)) {
                    this._zutp_text = value;
                    this.NotifyPropertyChanged("zutp_text");
                }
            }
        }
        [XmlIgnore()]
        #line 383 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlElement(ElementName="zutp_klic_RefResolver")]
        [DataMember(Name="zutp_klic_RefResolver")]
        [NotMapped()]
        [Field(
            Optional = true,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_klic_RefResolver")]
        public etermporVetaType zutp_klic_RefResolver
        {
            // Recomputed on every read, with no caching. The key is matched against each list
            // entry's klic after TrimOrNull, and a null key gives null without searching the list.
            get {
                if ((zutp_klic == null))
                    return null;
                return LinqUtil.GetValue(DataProvider.CiselnikDs.ETERMPOR.VETA, zutp_klic, x => x.klic.TrimOrNull());
            }
        }

        
        [NotMapped()]
        #line 384 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlElement(ElementName="zutp_klic_ValueSet")]
        [Field(
            MaxOccurs = System.Int32.MaxValue,
            Optional = false,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_klic_ValueSet")]
        [DataMember(Name="zutp_klic_ValueSet")]
        [XmlIgnore()]
        public BindingList<etermporVetaType> zutp_klic_ValueSet
        {
            // Returns the shared list from DataProvider itself, so edits through this property
            // change it for every user.
            get {
                return DataProvider.CiselnikDs.ETERMPOR.VETA;
            }
        }
        
        [NotMapped()]
        #line 386 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        [XmlElement(ElementName="zutp_text_ValueSet")]
        [Field(
            MaxOccurs = System.Int32.MaxValue,
            Optional = false,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:zutp_text_ValueSet")]
        [DataMember(Name="zutp_text_ValueSet")]
        [XmlIgnore()]
        public BindingList<etermporVetaType> zutp_text_ValueSet
        {
            // Returns the same list as zutp_klic_ValueSet, so both attributes draw their choices
            // from the ETERMPOR entries.
            get {
                return DataProvider.CiselnikDs.ETERMPOR.VETA;
            }
        }
        
        #line 387 "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd"
        /// <summary>
        /// A plain auto-property, left out of serialization, mapping and copying; it has to be set
        /// by whoever builds the tree.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [Field(
            Required = true,
            Optional = false,
            NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:grav_tpType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// DestInstances.Add returns false if dest was already filled during this copy, and then
        /// dest is returned at once. This stops repeated or cyclic copies into the same object.
        /// </summary>
        public grav_tpType CopyTo(grav_tpType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Starts a fresh MappingContext, so the clone never shares copy-tracking state with
        /// another copy operation.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new grav_tpType(), new MappingContext());
        }
        /// <summary>
        /// Copies through the property setters, so dest raises PropertyChanged for each value that
        /// changes. Date? is a value type and the strings are immutable, so dest shares no mutable
        /// state with this object.
        /// </summary>
        public grav_tpType CopyToAtomic(grav_tpType dest) {
            dest.dat_por = this.dat_por;
            dest.zutp_klic = this.zutp_klic;
            dest.zutp_text = this.zutp_text;
            return dest;
        }

        /// <summary>
        /// Drops empty parts. For example, with dat_por null, zutp_klic "A" and zutp_text null, the
        /// array is "", "A", "" and the result is "A".
        /// </summary>
        public override string ToString()
        {
            var strs = new[] {
                dat_por + "",
                zutp_klic ?? "",
                zutp_text ?? "",
            };
            return string.Join(", ", strs.Where(o => o != ""));
        }

        /// <summary>
        /// A null Path is treated as empty and matches nothing. The path is compared character by
        /// character, and paths that match none of the three names are silently ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string p = action.Path ?? "";
            if (p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'p' && p[5] == 'o' && p[6] == 'r') {
                this.dat_por = action.Value._choice_0.DateValue.Value;
            }
            else if (p.Length >= 5 && p[0] == 'z' && p[1] == 'u' && p[2] == 't' && p[3] == 'p' && p[4] == '_') {
                if (p.Length == 9 && p[5] == 'k' && p[6] == 'l' && p[7] == 'i' && p[8] == 'c') {
                    this.zutp_klic = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 9 && p[5] == 't' && p[6] == 'e' && p[7] == 'x' && p[8] == 't') {
                    this.zutp_text = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// A null newVersion passes through the cast as null and takes the creation branch. An
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (grav_tpType)newVersion); }
        public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, grav_tpType newVersion) {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // Null newVersion means "describe this object as new". The code emits a create action,
            // then diffs a blank baseline against this object, so each non-null field adds one
            // update. For example, with only dat_por set, the result is one create action and one
            // dat_por update.
            if (newVersion == null) {
                oldVersion = new grav_tpType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Each field is compared on its own and gives at most one update, always in the order
            // dat_por, zutp_klic, zutp_text.
            if (oldVersion.dat_por != newVersion.dat_por)
                UtilIVersioned.AddUpdate(actions, "dat_por", oldVersion.dat_por, newVersion.dat_por);
            if (oldVersion.zutp_klic != newVersion.zutp_klic)
                UtilIVersioned.AddUpdate(actions, "zutp_klic", oldVersion.zutp_klic, newVersion.zutp_klic);
            if (oldVersion.zutp_text != newVersion.zutp_text)
                UtilIVersioned.AddUpdate(actions, "zutp_text", oldVersion.zutp_text, newVersion.zutp_text);
            return actions;
        }
        
        /// <summary>
        /// ctx maps objects to nodes already built. An object that is met again gets the children
        /// of its existing node copied in instead of being walked again, which keeps shared or
        /// cyclic references from recursing without end.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "grav_tpType" };
            Node node;
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // The node is registered before its children are added, so a reference back to this
            // object met further down already finds it in ctx.
            ctx.AddNode(this, _n);
    		// The optional attributes appear only when non-null. dat_por is always added, even
    		// when null, in which case its Value is "" (MinOccurs 1).
    		if (zutp_klic != null) _n.Add(new Node() { Name="zutp_klic", Label="způsob určení předpokládaného termínu porodu - klíč", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZC.htm", Value=((zutp_klic ?? "")), ValueObj=(this.zutp_klic), MinOccurs=0, MaxOccurs=1});
    		if (zutp_text != null) _n.Add(new Node() { Name="zutp_text", Label="způsob určení předpokládaného termínu porodu - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZC.htm", Description="pokyny: název z číselníku odpovídající vybranému \"zutp_klic\"", Value=((zutp_text ?? "")), ValueObj=(this.zutp_text), MinOccurs=0, MaxOccurs=1});
    		_n.Add(new Node() { Name="dat_por", Label="předpokládaný termín porodu", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZC.htm", Description="pokyny: způsob určení se sděluje v zutp_klic", Value=((dat_por+"")), ValueObj=(this.dat_por), MinOccurs=1, MaxOccurs=1});
    		// The lookup getter runs here twice, once for the null test and once for the value,
    		// each time searching the list. The child subtree is built with the same ctx, so
    		// objects shared with the parent are mapped once.
    		if (zutp_klic_RefResolver != null) _n.Add(((ITree)zutp_klic_RefResolver).ToNode(new Node() { Name="zutp_klic_RefResolver", Label="zutp_klic_RefResolver", ValueObj=(this.zutp_klic_RefResolver), MinOccurs=0, MaxOccurs=1}, ctx));
            // Sets ValueObj even when the caller passed in _n, so the node always points back to
            // this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
