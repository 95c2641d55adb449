/*
 * Models a record that identifies a facility and holds one or more nested nrzz entries, and
 * carries it through XML reading and writing, schema validation, change tracking and tree display.
 * Deserialize builds an instance from a reader positioned on its element, and Serialize writes the
 * three attributes and the child elements back. Validate checks that the attributes are present
 * and match their patterns, and that at least one nrzz entry exists. GetActions compares two
 * instances and produces update actions, which ProcessDocumentAction can later apply. Setters
 * raise change notifications, and items added to the nrzz list get this instance as their
 * __Parent.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.Runtime.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;

    [FieldAttribute(Label = "*nrz:nrz – list o prohlídce zemřelého - identifikace zařízení"
    , Description = "List o prohlídce zemřelého.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType"
    , XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd"
    )]
    #pragma warning disable 1591
    [DataContractAttribute(Name = "nrzType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
    public class nrzType: INativeSerializable, IValidatable, IVersioned<nrzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable 
    {
        #pragma warning restore 1591
        
        /// <summary>
        /// The parameterless constructor is the only one that creates an empty nrzz list, so
        /// Deserialize and Clone start with a usable collection.
        /// </summary>
        public nrzType() {
            nrzz = new BindingList<nrzzType>();
            InitDefaults();
        }

        /// <summary>
        /// With this constructor nrzz stays null. GetActions relies on this to build a truly empty
        /// baseline when it diffs a new object.
        /// </summary>
        public nrzType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {}

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception thrown by a PropertyChanged subscriber is traced and swallowed, so
        /// NotifyListener still runs and the setter that called this method completes.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements, not the enclosing element. SerializeAsElement
        /// or a parent's WriteSerializableElement supplies that wrapper. Attributes must be written
        /// before any child element, which is why nrzz comes last.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(zico, "zico", "");
            xw.WriteAttribute(zpcz, "zpcz", "");
            xw.WriteAttribute(zodd, "zodd", "");
            if (nrzz != null) {
                foreach (var o in nrzz) {
                     xw.WriteSerializableElement(o, "nrzz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrzType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag, or after the empty tag. Unknown attributes and unexpected child nodes
        /// are collected with AddException instead of stopping the parse.
        /// </summary>
        public static nrzType Deserialize(XmlReaderEx xr) {
            var o = new nrzType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name. Unqualified attributes have an
                // empty namespace, so zico is checked as ":zico". A prefixed attribute with the
                // same local name does not match and is reported.
                var attrs = new HashSet<string>(new[] { @":zico", @":zpcz", @":zodd" });
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are allowed on
                    // any element, so they are excluded from the unexpected-attribute check.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                       xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                       !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 152 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Each value is read inside xr.Try, so a failed read is tied to its schema location
            // and parsing moves on to the next attribute.
            if (xr.MoveToAttribute("zico")) xr.Try(() => o.zico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 156);
            if (xr.MoveToAttribute("zpcz")) xr.Try(() => o.zpcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 161);
            if (xr.MoveToAttribute("zodd")) xr.Try(() => o.zodd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", 166);
            // Returns the reader from the attribute nodes to the element, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth marks where recovery stops when unexpected content has to be
                // skipped.
                var parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var nrzz = new BindingList<nrzzType>();
                // Reads consecutive nrzz children in this namespace. Each nested Deserialize call
                // advances the reader past its own element, so the loop ends at the first node
                // that is not an nrzz element.
                while (nrzzType.CanDeserialize(xr, "nrzz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) {
                    nrzz.Add(nrzzType.Deserialize(xr));
                }
                o.nrzz = nrzz;
                // Anything other than the closing tag here is content the schema does not allow.
                // The reader skips forward until it is back at the parent's depth, which is the
                // end tag, so the final Read below still steps past it.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 152 });
                    while (xr.Read() && xr.Depth != parentDepth) { }
                }
            } else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing tag, so the caller resumes at the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// A pure position check that reads nothing. The caller passes the element name, so the
        /// same type can be matched under different element names.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// calledFromDerived lets a subclass override call this base logic without triggering the
        /// context's before and after hooks a second time.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateNrzz(ctx, path);
            ValidateZico(ctx, path);
            ValidateZpcz(ctx, path);
            ValidateZodd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }



        /// <summary>
        /// Child paths are 1-based, while the index argument is 0-based. With path "doc", the
        /// second item is validated at "doc/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrzz[2]" with index
        /// 1. A null or empty list records a Required violation, because the schema demands at
        /// least one entry.
        /// </summary>
        public void ValidateNrzz(ValidationContext ctx, string path = null) {
            if (nrzz != null && nrzz.Count() > 0) {
                var n = 0;
                foreach (var obj in nrzz) {
                    (obj as IValidatable).Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrzz[" + (n + 1) + "]", anonymous: false, calledFromDerived: false, index: n);
                    ++n;
                }
            } else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrzz", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 154 });
        }

        /// <summary>
        /// Null means the attribute is missing and records Required. Otherwise the value must be
        /// exactly eight digits: "12345678" passes, while "1234567" and "1234567a" fail with a
        /// Pattern violation.
        /// </summary>
        public void ValidateZico(ValidationContext ctx, string path = null) {
            if (zico != null) {
                if (!Regex.IsMatch(zico ?? "", "^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@" + "zico" + "]", "Pattern", "@\"^([0-9]{8})$\"", zico, zico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 156 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@" + "zico" + "]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 156 });
        }

        /// <summary>
        /// Requires three digits with an optional leading minus: "001" and "-001" pass, but "-01"
        /// fails because only two digits follow the sign.
        /// </summary>
        public void ValidateZpcz(ValidationContext ctx, string path = null) {
            if (zpcz != null) {
                if (!Regex.IsMatch(zpcz ?? "", "^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@" + "zpcz" + "]", "Pattern", "@\"^(-?[0-9]{3})$\"", zpcz, zpcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 161 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@" + "zpcz" + "]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 161 });
        }

        /// <summary>
        /// Same rule as zpcz with two digits: "07" and "-07" pass, while "7" and "007" fail.
        /// </summary>
        public void ValidateZodd(ValidationContext ctx, string path = null) {
            if (zodd != null) {
                if (!Regex.IsMatch(zodd ?? "", "^(-?[0-9]{2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@" + "zodd" + "]", "Pattern", "@\"^(-?[0-9]{2})$\"", zodd, zodd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 166 });
            } else ctx.AddViolation(new SchemaViolation(path + "[@" + "zodd" + "]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 166 });
        }
        [XmlIgnore]
        [NotMapped]
        public BlockType Block {
            get {
                return _Block;
            }
            set {
                _Block = value;
            }
        }
        private BlockType _Block;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl == null ?  (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControl;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev == null ?  (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControlPrev;
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one action produced by GetActions. The path is matched by length, then by first
        /// character, then by full string, so only the four-character names nrzz, zico, zpcz and
        /// zodd have any effect. Other paths and other action kinds are ignored without error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? ""; 
            switch(path.Length) {
                case 4:
                    switch(path[0]) {
                        case 'n':
                            switch(path) {
                                case "nrzz":
                                    switch (action.ActionKind) { 
                                        case "insert":
                                            // Insert appends all supplied values. The list's
                                            // ListChanged handler sets each new item's __Parent.
                                            nrzz.AddRange(action.GetValues<nrzzType>());
                                            break;
                                        case "delete":
                                            // The item to delete is found by structural equality:
                                            // an item matches when diffing it against the previous
                                            // value yields no actions. Single throws unless
                                            // exactly one item matches, so two identical entries
                                            // or none cannot be removed this way.
                                            var val = (nrzzType)action.PrevValue._choice_0.AnyValue[0];
                                            var item = nrzz.Single(o => { return o.GetActions(new ActionsContext(), val).Count == 0; });
                                            nrzz.Remove(item);
                                            break;
                                        }
                                    break;
                                }
                            break;
                        case 'z':
                            switch(path) {
                                case "zico":
                                    // Attribute updates take the new string from the action's
                                    // value and go through the property setters, so change
                                    // notifications fire.
                                    zico = action.Value._choice_0.StringValue;
                                    break;
                                case "zpcz":
                                    zpcz = action.Value._choice_0.StringValue;
                                    break;
                                case "zodd":
                                    zodd = action.Value._choice_0.StringValue;
                                    break;
                                }
                            break;
                        }
                    break;
                }
        }
        
        /// <summary>
        /// Untyped entry point for the IVersioned interface. Passing an object of another type
        /// makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (nrzType)newVersion);
        }

        /// <summary>
        /// With a null newVersion, this object is treated as newly created. A create action is
        /// emitted, followed by every difference between an empty instance (nrzz null, all
        /// attributes null) and this one, so each non-null attribute becomes an update. Otherwise
        /// each attribute that differs by ordinal string comparison adds one update, in the order
        /// nrzz, zico, zpcz, zodd.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrzType newVersion) {
            var ret = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                oldVersion = new nrzType(initDefaults: false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            ret.AddObjectCollectionUpdate<nrzzType>(ctx, "nrzz", oldVersion.nrzz, newVersion.nrzz);
            if (oldVersion.zico != newVersion.zico) ret.AddUpdate("zico", oldVersion.zico, newVersion.zico);
            if (oldVersion.zpcz != newVersion.zpcz) ret.AddUpdate("zpcz", oldVersion.zpcz, newVersion.zpcz);
            if (oldVersion.zodd != newVersion.zodd) ret.AddUpdate("zodd", oldVersion.zodd, newVersion.zodd);
            return ret;
        }


        [XmlElement( ElementName="nrzz")]
        [Field(Label="list o prohlídce zemřelého", MinOccurs=1, MaxOccurs=2147483647, Description="", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:nrzz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [DataMember(Name="nrzz")]
        public BindingList<nrzzType> nrzz {
            get {
                return _nrzz;
            }
            // Assigning the same list instance again does nothing. A new list has its current
            // items reparented, and a handler is attached so later additions are reparented and
            // reported to the listener as changes to nrzz.
            set {
                if (value != _nrzz) { 
                    _nrzz = value;
                    if (value != null) {
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        _nrzz.ListChanged += (object sender, ListChangedEventArgs e) => {
                                          // Only ItemAdded sets a parent. Removal leaves the
                                          // removed item's __Parent pointing here, and other
                                          // change kinds only forward the notification.
                                          if (e.ListChangedType == ListChangedType.ItemAdded && nrzz[e.NewIndex] != null) {
                                              nrzz[e.NewIndex].__Parent = this;
                                          }
                                          this.NotifyListener(new PropertyChangedEventArgs("nrzz"));
                                      };
                    }
                    NotifyPropertyChanged("nrzz");
                }
            }
        }
        protected BindingList<nrzzType> _nrzz;

        [FieldAttribute(Label="IČO zdravotnického zařízení", Description="", Pattern = "^([0-9]{8})$", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zico", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [XmlAttribute(AttributeName="zico")]
        [DataMember(Name="zico")]
        public string zico {
            get {
                return _zico;
            }
            set {
                if (value != _zico) { 
                    _zico = value;
                    NotifyPropertyChanged("zico");
                }
            }
        }
        protected string _zico;

        [FieldAttribute(Label="pořadové číslo zdravotnického zařízení", Description="", Pattern = "^(-?[0-9]{3})$", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zpcz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [XmlAttribute(AttributeName="zpcz")]
        [DataMember(Name="zpcz")]
        public string zpcz {
            get {
                return _zpcz;
            }
            set {
                if (value != _zpcz) { 
                    _zpcz = value;
                    NotifyPropertyChanged("zpcz");
                }
            }
        }
        protected string _zpcz;

        [FieldAttribute(Label="typ oddělení", Description="", Pattern="^(-?[0-9]{2})$", Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zodd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
        [XmlAttribute(AttributeName="zodd")]
        [DataMember(Name="zodd")]
        public string zodd {
            get {
                return _zodd;
            }
            set {
                if (value != _zodd) { 
                    _zodd = value;
                    NotifyPropertyChanged("zodd");
                    NotifyPropertyChanged("zodd_RefResolver");
                }
            }
        }
        protected string _zodd;

        [FieldAttribute(MaxOccurs=2147483647, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zico_ValueSet")]
        [DataMember(Name="zico_ValueSet"), XmlIgnore, XmlElement( ElementName="zico_ValueSet"), NotMapped]
        public BindingList<Dasta4.Uzis.ciselnikZdravotnickeZarizeniVetaType>  zico_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA; 
            }
        }

        [FieldAttribute( MaxOccurs=2147483647, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zpcz_ValueSet")]
        [DataMember(Name="zpcz_ValueSet"), XmlIgnore, XmlElement( ElementName="zpcz_ValueSet"), NotMapped]
        public BindingList<Dasta4.Uzis.ciselnikZdravotnickeZarizeniVetaType>  zpcz_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA; 
            }
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zodd_RefResolver")]
        [DataMember(Name="zodd_RefResolver"), XmlIgnore, XmlElement( ElementName="zodd_RefResolver"), NotMapped]
        public Dasta4.Uzis.ciselnikOddeleniVetaType zodd_RefResolver {
            get {
                return  (zodd == null ? null : DataProvider.CiselnikUzis.ODDELENI.VETA.GetValue(zodd, x => x.kod.TrimOrNull()));
            }
        }

        [FieldAttribute( MaxOccurs=2147483647, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zodd_ValueSet")]
        [DataMember(Name="zodd_ValueSet"), XmlIgnore, XmlElement( ElementName="zodd_ValueSet"), NotMapped]
        public BindingList<Dasta4.Uzis.ciselnikOddeleniVetaType>  zodd_ValueSet {
            get {
                return DataProvider.CiselnikUzis.ODDELENI.VETA; 
            }
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:__Parent")]
        [DataMember(Name="__Parent"), XmlIgnore, XmlElement( ElementName="__Parent"), NotMapped]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        private object _Parent;

        /// <summary>
        /// If dest was already registered in this mapping context, the method returns at once. This
        /// stops shared or cyclic references from being copied twice. Child entries are copied
        /// through ctx.GetInstance, so an item reached twice maps to a single copy.
        /// </summary>
        public nrzType CopyTo(nrzType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // An empty or null source list leaves dest.nrzz as it was, so a fresh dest keeps its
            // own empty list rather than receiving null.
            if (nrzz != null && nrzz.Any()) dest.nrzz = nrzz.Select(o => o.CopyTo(ctx.GetInstance<nrzzType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// The result is a deep copy: attributes are copied and each nrzz entry is copied into a
        /// new instance through the shared context.
        /// </summary>
        public object Clone() { return CopyTo(new nrzType(), new MappingContext()); }

        /// <summary>
        /// Copies only the scalar attributes, through the setters, so dest raises its own change
        /// notifications. The nrzz collection is not copied here.
        /// </summary>
        public nrzType CopyToAtomic(nrzType dest) {
            dest.zico = zico;
            dest.zpcz = zpcz;
            dest.zodd = zodd;
            return dest;
        }
        /// <summary>
        /// Empty parts are dropped before joining. With no entries, zico "12345678", zpcz null and
        /// zodd "07", the result is "12345678, 07".
        /// </summary>
        public override string ToString() {
            var x = new []{ 
                nrzz == null ? "" : nrzz.Select(o => o + "").Join(", "),
                zico + "",
                zpcz + "",
                zodd + ""
            };
            return x.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// If this instance was already mapped in ctx, the existing node's children are copied
        /// instead of being rebuilt. This instance is registered before its children are added, so
        /// a cycle back to it stops at the check above.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "nrzType" };
            Node nodeByInstance;
            if (ctx.TryGetNode(this, out nodeByInstance)) {
                _n.AddChildrenFromTypeNode(nodeByInstance);
                return _n;
            }
            ctx.AddNode(this, _n);

            _n.Add(new Node() { Name = "zico", Label = "IČO zdravotnického zařízení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJP.htm", Value = zico + "", ValueObj = zico, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "zpcz", Label = "pořadové číslo zdravotnického zařízení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJP.htm", Value = zpcz + "", ValueObj = zpcz, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node() { Name = "zodd", Label = "typ oddělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJP.htm", Value = zodd + "", ValueObj = zodd, MinOccurs = 1, MaxOccurs = 1});
            if (nrzz != null) {
                var n = 0;
                foreach (var x in nrzz.OfType<ITree>()) {
                    // Each entry becomes a child node named nrzz, with a 0-based Index and the
                    // nested tree built by the entry's own ToNode through the same context.
                    _n.Add(x.ToNode(new Node() { Name = "nrzz", Label = "list o prohlídce zemřelého", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBJQ.htm", ValueObj = x, Index = n, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    ++n;
                }
            }
            // The resolved codebook row is appended only when the lookup succeeds. An unknown or
            // null zodd adds no node, even though the field is marked required.
            if (zodd_RefResolver != null) _n.Add(zodd_RefResolver.ToNode(new Node() { Name = "zodd_RefResolver", Label = "zodd_RefResolver", ValueObj = zodd_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
