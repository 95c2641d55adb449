/*
 * Models one XML element type that carries six string attributes and a required text value, and
 * moves it between XML, validation, change tracking, display trees and another namespace's type.
 * Deserialize reads the attributes and then the text content from an XmlReaderEx, and Serialize
 * writes them back in the same order, attributes before text. The six attribute properties and
 * Value raise PropertyChanged only on a real change, and the copy methods and
 * ProcessDocumentAction assign through them. GetActions turns two instances into named update
 * actions whose paths are the names ProcessDocumentAction matches. Validate checks lengths and
 * required values and records problems through the ValidationContext.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Diagnostics;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd;
    using Dasta4;
    using Dasta4.http___tempuri_org_ds032002;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

    /// <summary>
    /// The labels and descriptions in these Field attributes are repeated as literals in ToNode, so
    /// editing the text here does not change the tree nodes.
    /// </summary>
    [Field(Label = "*garant_dat - garant ručící za kvalitu bloku odesílaných dat",
                Description = "Pracovník, který je garantem posílaných dat při domluvené kontrolované komunikaci. V některých IS jsou data příjemcem akceptována jen při uvedení očekávané osoby z množiny příjemcem očekávaných osob.",
                NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    [DataContract(Name = "garant_datType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    public class garant_datType: INativeSerializable, IValidatable, IVersioned<garant_datType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Stays null until the AccessControl property is first read, which creates it.
        /// </summary>
        private AccessControl _AccessControl;
        /// <summary>
        /// Created lazily by AccessControlPrev in the same way as _AccessControl.
        /// </summary>
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing fields for the attribute properties. Null means the attribute is absent, and
        /// Validate accepts that for every attribute except _id_garant.
        /// </summary>
        protected string _id_zp;
        protected string _id_garant;
        protected string _odbornost;
        protected string _id_clk;
        protected string _role_klic;
        protected string _role_text;
        /// <summary>
        /// Text content of the element. Validate_Value reports null as Required, but an empty
        /// string passes.
        /// </summary>
        protected string _Value;

        /// <summary>
        /// Runs InitDefaults, which is empty here but is virtual, so a derived type can override
        /// it.
        /// </summary>
        public garant_datType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to build a blank baseline whose
        /// fields are all null.
        /// </summary>
        public garant_datType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below replace it as a
        /// whole instead of changing it in place.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: it combines the handler onto a snapshot and retries if another
            // thread swapped the delegate between the read and the CompareExchange, so a
            // concurrent subscription is not lost.
            add { PropertyChangedEventHandler initialValue; PropertyChangedEventHandler desiredValue; do { initialValue = propertyChanged; desiredValue = (PropertyChangedEventHandler)Delegate.Combine(initialValue, value); } while (System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, desiredValue, initialValue) != initialValue); }
            // Lock-free unsubscribe that uses the same snapshot-and-retry loop as add.
            remove { PropertyChangedEventHandler initialValue; PropertyChangedEventHandler desiredValue; do { initialValue = propertyChanged; desiredValue = (PropertyChangedEventHandler)Delegate.Remove(initialValue, value); } while (System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, desiredValue, initialValue) != initialValue); }
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // An exception thrown by a subscriber is caught and written to Trace, so the setter
            // that raised the change still completes and NotifyListener below still runs.
            try { if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); };
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns only the text content. No attribute is included, so passing this result to
        /// DeserializeFromString restores Value alone.
        /// </summary>
        public virtual string SerializeToString()
        {
            return Value;
        }

        /// <summary>
        /// Writes into an element that the caller has already opened. Attributes must come first,
        /// because XmlWriter rejects an attribute once element content has been written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            
            xw.WriteAttribute(id_zp, "id_zp", "");

            xw.WriteAttribute(id_garant, "id_garant", "");

            xw.WriteAttribute(odbornost, "odbornost", "");

            xw.WriteAttribute(id_clk, "id_clk", "");

            xw.WriteAttribute(role_klic, "role_klic", "");

            xw.WriteAttribute(role_text, "role_text", "");

            xw.WriteValue(Value);
        }
        
        /// <summary>
        /// Wraps Serialize in its own start and end tags, named after the type and placed in the
        /// type's namespace, for callers that have no enclosing element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("garant_datType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Sets Value on o, or on a new default instance when o is null, and leaves every attribute
        /// as it was.
        /// </summary>
        public static garant_datType DeserializeFromString(string val, garant_datType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null) o = new garant_datType();
            o.Value = val;
            return o;
        }

        public static garant_datType Deserialize(XmlReaderEx xr)
        {
            // Each pair holds a path and a number as strings. When that attribute is read, the
            // number is parsed with int.Parse and passed to xr.Try together with the path.
            string[] aa_id_zp = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "68"};
            string[] aa_id_garant = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "69"};
            string[] aa_odbornost = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "70"};
            string[] aa_id_clk = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "71"};
            string[] aa_role_klic = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "72"};
            string[] aa_role_text = new []{"C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", "73"};
            // First pass: every attribute on the element is checked against the allowed set before
            // any value is read.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace + ":" + local name, so an unqualified attribute gets
                // a leading colon: id_garant with no namespace gives ":id_garant".
                HashSet<string> validAttributes = new HashSet<string> {":id_zp", ":id_garant", ":odbornost", ":id_clk", ":role_klic", ":role_text"};
                do
                {
                    // Namespace declarations and XML Schema instance attributes are skipped. Any
                    // other attribute not in the set, for example foo in namespace N, keyed
                    // "N:foo", is recorded as an UnexpectedAttributeException through
                    // xr.AddException, and the loop moves on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 65});
                } while (xr.MoveToNextAttribute());
            }

            var o = new garant_datType();

            // Each attribute is looked up with an empty namespace and read inside xr.Try, which
            // receives that attribute's path and number. An attribute that is absent leaves its
            // property null.
            if (xr.MoveToAttribute("id_zp", "")) xr.Try(() => o.id_zp = xr.ReadContentAsString(), aa_id_zp[0], int.Parse(aa_id_zp[1]));

            if (xr.MoveToAttribute("id_garant", "")) xr.Try(() => o.id_garant = xr.ReadContentAsString(), aa_id_garant[0], int.Parse(aa_id_garant[1]));

            if (xr.MoveToAttribute("odbornost", "")) xr.Try(() => o.odbornost = xr.ReadContentAsString(), aa_odbornost[0], int.Parse(aa_odbornost[1]));

            if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), aa_id_clk[0], int.Parse(aa_id_clk[1]));

            if (xr.MoveToAttribute("role_klic", "")) xr.Try(() => o.role_klic = xr.ReadContentAsString(), aa_role_klic[0], int.Parse(aa_role_klic[1]));

            if (xr.MoveToAttribute("role_text", "")) xr.Try(() => o.role_text = xr.ReadContentAsString(), aa_role_text[0], int.Parse(aa_role_text[1]));

            // Moves the reader from the attribute nodes back to the element, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. The matching end tag has the same depth, and the skip
                // loop below uses that to stop.
                var x = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first content node. ReadContentAsString then joins text, CDATA
                // and whitespace up to the first element or end tag: abc between the tags gives
                // Value "abc", and an immediate end tag gives "".
                xr.Read();
                o.Value = xr.ReadContentAsString();
                // Stopping anywhere other than the end tag means a child element was found. It is
                // recorded as UnexpectedNodeException, and every node is skipped until the reader
                // is back at depth x, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 65});
                    while (xr.Read() && xr.Depth != x);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the reader ends up on the node
            // after this element. For a self-closing element, Value stays null and Validate later
            // reports it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Only compares the current node's name, namespace and node type. It does not move the
        /// reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true, the ctx before and after hooks are skipped, so a derived
        /// type's Validate can call this without the hooks running twice. Checks run on the
        /// attributes first and then on Value.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateId_zp(ctx, path);
            ValidateId_garant(ctx, path);
            ValidateOdbornost(ctx, path);
            ValidateId_clk(ctx, path);
            ValidateRole_klic(ctx, path);
            ValidateRole_text(ctx, path);
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Null means absent and is accepted. A present value must be 1 to 10 characters long, so
        /// "" records a MinLength violation with length 0.
        /// </summary>
        public void ValidateId_zp(ValidationContext ctx, string path = null)
        {
            if (id_zp != null)
            {
                if (id_zp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_zp]", "MinLength", "1", id_zp.Length, id_zp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 68});

                if (id_zp.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@id_zp]", "MaxLength", "10", id_zp.Length, id_zp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 68});
            }
        }

        /// <summary>
        /// This is the only attribute whose absence is a violation: null records Required.
        /// Otherwise the length must be 1 to 64.
        /// </summary>
        public void ValidateId_garant(ValidationContext ctx, string path = null)
        {
            if (id_garant != null)
            {
                if (id_garant.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_garant]", "MinLength", "1", id_garant.Length, id_garant) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 69});

                if (id_garant.Length > 64) ctx.AddViolation(new SchemaViolation(path + "[@id_garant]", "MaxLength", "64", id_garant.Length, id_garant) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 69});
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@id_garant]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 69});
        }

        /// <summary>
        /// Optional. When present it must be 1 to 3 characters, so "1234" records MaxLength with
        /// length 4.
        /// </summary>
        public void ValidateOdbornost(ValidationContext ctx, string path = null)
        {
            if (odbornost != null)
            {
                if (odbornost.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@odbornost]", "MinLength", "1", odbornost.Length, odbornost) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 70});

                if (odbornost.Length > 3) ctx.AddViolation(new SchemaViolation(path + "[@odbornost]", "MaxLength", "3", odbornost.Length, odbornost) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 70});
            }
        }

        /// <summary>
        /// Optional. When present it must be 1 to 10 characters.
        /// </summary>
        public void ValidateId_clk(ValidationContext ctx, string path = null)
        {
            if (id_clk != null)
            {
                if (id_clk.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@id_clk]", "MinLength", "1", id_clk.Length, id_clk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 71});

                if (id_clk.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@id_clk]", "MaxLength", "10", id_clk.Length, id_clk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 71});
            }
        }

        /// <summary>
        /// Only the length (1 to 10) is checked. The key is not looked up in the list behind
        /// role_klic_RefResolver, so an unknown key passes.
        /// </summary>
        public void ValidateRole_klic(ValidationContext ctx, string path = null)
        {
            if (role_klic != null)
            {
                if (role_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@role_klic]", "MinLength", "1", role_klic.Length, role_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 72});

                if (role_klic.Length > 10) ctx.AddViolation(new SchemaViolation(path + "[@role_klic]", "MaxLength", "10", role_klic.Length, role_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 72});
            }
        }

        /// <summary>
        /// Optional. When present it must be 1 to 80 characters.
        /// </summary>
        public void ValidateRole_text(ValidationContext ctx, string path = null)
        {
            if (role_text != null)
            {
                if (role_text.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@role_text]", "MinLength", "1", role_text.Length, role_text) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 73});

                if (role_text.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@role_text]", "MaxLength", "80", role_text.Length, role_text) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 73});
            }
        }

        /// <summary>
        /// Only null is reported, against the bare element path with no attribute suffix. Any
        /// string, including an empty one, is accepted.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            if (Value != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 65});
        }

        [XmlIgnore, NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and kept afterwards, so this getter does not return null.
        /// </summary>
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());

        /// <summary>
        /// Lazily created in the same way as AccessControl.
        /// </summary>
        [XmlIgnore, NotMapped]
        public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());

        /// <summary>
        /// Applies one change by matching action.Path character by character, case-sensitively. A
        /// null Path counts as empty, and a path that matches nothing changes nothing. Every branch
        /// takes its value from action.Value._choice_0.StringValue.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var pp = action.Path ?? "";
            // Paths that start with "id_" are told apart by total length: 5 for id_zp, 9 for
            // id_garant, 6 for id_clk. For example, "id_clk" has length 6 and c, l, k at positions
            // 3 to 5, so it sets id_clk.
            if (pp.Length >= 3 && pp[0] == 'i' && pp[1] == 'd' && pp[2] == '_')
            {
                if (pp.Length == 5 && pp[3] == 'z' && pp[4] == 'p')
                {
                    // The assignment goes through the property setter, so PropertyChanged fires
                    // just as it would for a direct edit.
                    id_zp = action.Value._choice_0.StringValue;
                }
                else if (pp.Length == 9 && pp[3] == 'g' && pp[4] == 'a' && pp[5] == 'r' && pp[6] == 'a' && pp[7] == 'n' && pp[8] == 't')
                {
                    id_garant = action.Value._choice_0.StringValue;
                }
                else if (pp.Length == 6 && pp[3] == 'c' && pp[4] == 'l' && pp[5] == 'k')
                {
                    id_clk = action.Value._choice_0.StringValue;
                }
            }
            else if (pp.Length == 9 && pp[0] == 'o' && pp[1] == 'd' && pp[2] == 'b' && pp[3] == 'o' && pp[4] == 'r' && pp[5] == 'n' && pp[6] == 'o' && pp[7] == 's' && pp[8] == 't')
            {
                odbornost = action.Value._choice_0.StringValue;
            }
            else if (pp.Length >= 5 && pp[0] == 'r' && pp[1] == 'o' && pp[2] == 'l' && pp[3] == 'e' && pp[4] == '_')
            {
                // Both role paths are 9 characters long, so the four characters after "role_"
                // decide between klic and text.
                if (pp.Length == 9 && pp[5] == 'k' && pp[6] == 'l' && pp[7] == 'i' && pp[8] == 'c')
                {
                    role_klic = action.Value._choice_0.StringValue;
                }
                else if (pp.Length == 9 && pp[5] == 't' && pp[6] == 'e' && pp[7] == 'x' && pp[8] == 't')
                {
                    role_text = action.Value._choice_0.StringValue;
                }
            }
            else if (pp.Length == 5 && pp[0] == 'V' && pp[1] == 'a' && pp[2] == 'l' && pp[3] == 'u' && pp[4] == 'e')
            {
                Value = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Casts to this type, so any other type throws InvalidCastException. Null passes the cast
        /// and takes the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (garant_datType)newVersion);
        }

        /// <summary>
        /// Treats this instance as the old version and adds one update per changed field,
        /// attributes first and Value last.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, garant_datType newVersion)
        {
            var o = new List<DocumentAction>();
            var prev = this;
            // With no new version, this instance is treated as newly created: first a create
            // action, then a diff from a blank instance to this one, which gives one update per
            // non-null field. With only id_garant "G" and Value "v" set, the result is a create
            // action plus two updates.
            if (newVersion == null) // document just created
            {
                // Passing false skips InitDefaults, so every field of the baseline starts as null.
                prev = new garant_datType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(o, this);
                o.AddRange(prev.GetActions(ctx, newVersion));
                return o;
            }
            // String != compares by value, ordinally, so a change from null to "" counts as a
            // change.
            if (prev.id_zp != newVersion.id_zp) UtilIVersioned.AddUpdate(o, "id_zp", prev.id_zp, newVersion.id_zp);

            if (prev.id_garant != newVersion.id_garant) UtilIVersioned.AddUpdate(o, "id_garant", prev.id_garant, newVersion.id_garant);

            if (prev.odbornost != newVersion.odbornost) UtilIVersioned.AddUpdate(o, "odbornost", prev.odbornost, newVersion.odbornost);

            if (prev.id_clk != newVersion.id_clk) UtilIVersioned.AddUpdate(o, "id_clk", prev.id_clk, newVersion.id_clk);

            if (prev.role_klic != newVersion.role_klic) UtilIVersioned.AddUpdate(o, "role_klic", prev.role_klic, newVersion.role_klic);

            if (prev.role_text != newVersion.role_text) UtilIVersioned.AddUpdate(o, "role_text", prev.role_text, newVersion.role_text);

            if (prev.Value != newVersion.Value) UtilIVersioned.AddUpdate(o, "Value", prev.Value, newVersion.Value);

            return o;
        }

        /// <summary>
        /// The setter assigns and raises PropertyChanged only when the value differs, so assigning
        /// the same string again raises nothing. MaxLength 10 matches the limit that ValidateId_zp
        /// enforces.
        /// </summary>
        [Field(Label = "identifikace ZP", MinLength = 1, MaxLength = 10, Description = "pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:id_zp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [MaxLength(10)]
        [DataMember(Name = "id_zp")]
        [XmlAttribute(AttributeName = "id_zp")]
        public string id_zp
        {
            get { return _id_zp; }
            set
            {
                if (value != _id_zp)
                {
                    _id_zp = value;
                    NotifyPropertyChanged("id_zp");
                }
            }
        }

        /// <summary>
        /// Leaving this null is what makes ValidateId_garant report Required.
        /// </summary>
        [Field(Label = "identifikace garanta", MinLength = 1, MaxLength = 64, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#id_garant_pok\">id_garant - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:id_garant", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [MaxLength(64)]
        [XmlAttribute(AttributeName = "id_garant")]
        [DataMember(Name = "id_garant")]
        public string id_garant
        {
            get { return _id_garant; }
            set
            {
                if (value != _id_garant)
                {
                    _id_garant = value;
                    NotifyPropertyChanged("id_garant");
                }
            }
        }

        /// <summary>
        /// The limit of 3 here matches the maximum length checked by ValidateOdbornost.
        /// </summary>
        [Field(Label = "odbornost garanta", MinLength = 1, MaxLength = 3, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#odbornost_pok\">odbornost - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:odbornost", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [MaxLength(3)]
        [DataMember(Name = "odbornost")]
        [XmlAttribute(AttributeName = "odbornost")]
        public string odbornost
        {
            get { return _odbornost; }
            set
            {
                if (value != _odbornost)
                {
                    _odbornost = value;
                    NotifyPropertyChanged("odbornost");
                }
            }
        }

        /// <summary>
        /// The 10-character limit in MaxLength and Field matches ValidateId_clk.
        /// </summary>
        [DataMember(Name = "id_clk")]
        [Field(Label = "ID přidělované ČLK", MinLength = 1, MaxLength = 10, Description = "pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:id_clk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [XmlAttribute(AttributeName = "id_clk")]
        [MaxLength(10)]
        public string id_clk
        {
            get { return _id_clk; }
            set
            {
                if (value != _id_clk)
                {
                    _id_clk = value;
                    NotifyPropertyChanged("id_clk");
                }
            }
        }

        /// <summary>
        /// A change also raises a notification for role_klic_RefResolver, because that property is
        /// looked up from role_klic on every read.
        /// </summary>
        [XmlAttribute(AttributeName = "role_klic"), MaxLength(10)]
        [Field(Label = "profesionální role garanta dat - klic", MinLength = 1, MaxLength = 10, Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        [DataMember(Name = "role_klic")]
        public string role_klic
        {
            get { return _role_klic; }
            set
            {
                if (value != _role_klic)
                {
                    _role_klic = value;
                    NotifyPropertyChanged("role_klic");
                    NotifyPropertyChanged("role_klic_RefResolver");
                }
            }
        }

        /// <summary>
        /// No check here ties this field to role_klic, so the two can disagree without any
        /// violation.
        /// </summary>
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "role_text")]
        [DataMember(Name = "role_text")]
        [Field(Label = "profesionální role garanta dat - text", MinLength = 1, MaxLength = 80, Description = "pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        public string role_text
        {
            get { return _role_text; }
            set
            {
                if (value != _role_text)
                {
                    _role_text = value;
                    NotifyPropertyChanged("role_text");
                }
            }
        }

        /// <summary>
        /// Serialize writes this as the element's text, not as a child element named Value,
        /// whatever the XmlElement attribute says.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:Value")]
        [XmlElement(ElementName = "Value")]
        [DataMember(Name = "Value")]
        public string Value
        {
            get { return _Value; }
            set
            {
                if (value != _Value)
                {
                    _Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Computed on each read by passing role_klic, together with a selector that trims each
        /// row's klic, to GetValue on the code list. When role_klic is null it returns null without
        /// touching the list. It has no setter.
        /// </summary>
        [NotMapped, XmlIgnore]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_klic_RefResolver")]
        [XmlElement(ElementName = "role_klic_RefResolver")]
        [DataMember(Name = "role_klic_RefResolver")]
        public ezdrroleVetaType role_klic_RefResolver
        {
            get
            {
                if (role_klic == null) return null;
                return DataProvider.CiselnikDs.EZDRROLE.VETA.GetValue(role_klic, x => x.klic.TrimOrNull());
            }
        }

        /// <summary>
        /// Both value-set properties return the same list, so role_text is offered the same rows as
        /// role_klic.
        /// </summary>
        [XmlIgnore]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_klic_ValueSet")]
        [XmlElement(ElementName = "role_klic_ValueSet")]
        [DataMember(Name = "role_klic_ValueSet")]
        [NotMapped]
        public BindingList<ezdrroleVetaType> role_klic_ValueSet => DataProvider.CiselnikDs.EZDRROLE.VETA;

        [NotMapped, XmlIgnore]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_text_ValueSet")]
        [XmlElement(ElementName = "role_text_ValueSet")]
        [DataMember(Name = "role_text_ValueSet")]
        public BindingList<ezdrroleVetaType> role_text_ValueSet => DataProvider.CiselnikDs.EZDRROLE.VETA;

        /// <summary>
        /// A plain property with no change notification. CopyToAtomic does not copy it.
        /// </summary>
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Delegates to the base-type overload and returns dest typed as its own class.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.garant_dat CopyTo(Dasta4.http___tempuri_org_ds032002.garant_dat dest, MappingContext ctx)
        {
            CopyTo((Dasta4.http___tempuri_org_ds032002._garant_datType)dest, ctx);
            return dest;
        }

        /// <summary>
        /// Copies only id_garant, odbornost, id_clk and Value; id_zp and both role fields are not
        /// written. An exception during an assignment is passed to ctx, and fields assigned before
        /// it keep their new values.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._garant_datType CopyTo(Dasta4.http___tempuri_org_ds032002._garant_datType dest, MappingContext ctx)
        {
            try
            {
                dest.id_garant = this.id_garant;
                dest.odbornost = this.odbornost;
                dest.id_clk = this.id_clk;
                dest.Value = this.Value;
            }
            catch (Exception e) { ctx.AddException(e); }
            ;
            return dest;
        }

        /// <summary>
        /// If dest is already in ctx.DestInstances, Add reports false and dest is returned without
        /// copying. This stops a second copy into the same destination within one mapping.
        /// </summary>
        public garant_datType CopyTo(garant_datType dest, MappingContext ctx)
        {
        	if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
        	ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a default-constructed target with a new MappingContext. Only the seven
        /// fields in CopyToAtomic are carried over, so Block, AccessControl and __Parent start
        /// fresh in the clone.
        /// </summary>
        public object Clone()
        {
        	return CopyTo(new garant_datType(), new MappingContext());
        }

        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each field that actually
        /// differs. No context and no duplicate check is involved.
        /// </summary>
        public garant_datType CopyToAtomic(garant_datType dest)
        {
            dest.id_zp = this.id_zp;
            dest.id_garant = this.id_garant;
            dest.odbornost = this.odbornost;
            dest.id_clk = this.id_clk;
            dest.role_klic = this.role_klic;
            dest.role_text = this.role_text;
            dest.Value = this.Value;
            return dest;
        }

        /// <summary>
        /// Drops null and empty values and joins the rest with ", " in declaration order. With only
        /// id_garant "G1" and Value "abc" set, the result is "G1, abc".
        /// </summary>
        public override string ToString()
        {
            return new[] {id_zp??"", id_garant??"", odbornost??"", id_clk??"", role_klic??"", role_text??"", Value??"", }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree. ctx maps each object to its node, so an object reached twice is
        /// built only once.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "garant_datType"};
            Node _nn;
            // If this object is already mapped, the earlier node's children are copied into _n
            // instead of being rebuilt. This also stops endless recursion through shared
            // references.
            if (ctx.TryGetNode(this, out _nn))
            {
                _n.AddChildrenFromTypeNode(_nn);
                return _n;
            }
            // The node is registered before its children are added, so any nested path back to
            // this object takes the branch above.
            ctx.AddNode(this, _n);
            // Optional attributes are added only when non-null. id_garant and Value are always
            // added, with "" as the Value when null, in line with their MinOccurs of 1.
            if (id_zp != null) _n.Add(new Node {Name = "id_zp", Label = "identifikace ZP", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", Value = id_zp??"", ValueObj = id_zp, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node {Name = "id_garant", Label = "identifikace garanta", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#id_garant_pok\">id_garant - pokyny</a>", Value = id_garant??"", ValueObj = id_garant, MinOccurs = 1, MaxOccurs = 1});
            if (odbornost != null) _n.Add(new Node {Name = "odbornost", Label = "odbornost garanta", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#odbornost_pok\">odbornost - pokyny</a>", Value = odbornost??"", ValueObj = odbornost, MinOccurs = 0, MaxOccurs = 1});
            if (id_clk != null) _n.Add(new Node {Name = "id_clk", Label = "ID přidělované ČLK", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Value = id_clk??"", ValueObj = id_clk, MinOccurs = 0, MaxOccurs = 1});
            if (role_klic != null) _n.Add(new Node {Name = "role_klic", Label = "profesionální role garanta dat - klic", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", Value = role_klic??"", ValueObj = role_klic, MinOccurs = 0, MaxOccurs = 1});
            if (role_text != null) _n.Add(new Node {Name = "role_text", Label = "profesionální role garanta dat - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", Value = role_text??"", ValueObj = role_text, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node {Name = "Value", Label = "Value", Value = Value??"", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
            // role_klic_RefResolver is read twice here, and each read repeats the code-list
            // lookup. Its subtree is built with the same ctx, so the duplicate check covers it
            // too.
            if (role_klic_RefResolver != null)
                _n.Add(((ITree)role_klic_RefResolver).ToNode(new Node {Name = "role_klic_RefResolver", Label = "role_klic_RefResolver", ValueObj = role_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
