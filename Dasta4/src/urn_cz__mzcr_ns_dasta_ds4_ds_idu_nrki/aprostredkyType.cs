/*
 * Maps one XML complex type made of two optional string attributes and a repeating list of
 * polozkaCiselnikuType child elements, and carries that data through reading, writing, checking,
 * diffing and copying. Deserialize reads attributes and children from an XmlReaderEx and records
 * problems on the reader instead of throwing, while Serialize writes the same shape back out.
 * Validate checks attribute lengths and hands each list item its own indexed path. GetActions
 * turns the difference between two instances into document actions keyed by path, and
 * ProcessDocumentAction applies such actions back onto an instance. Property setters raise change
 * notifications and keep each list item's __Parent pointing at this object.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xmls = obvaRel.Xsd.https___ezprava_net_xsd;

using DocumentAction = obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    [DataContract(Name = "aprostredkyType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(Label = "*nrki:aprostredky - použité prostředky - platné od 1.1.2024", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public class aprostredkyType : INativeSerializable, IValidatable, IVersioned<aprostredkyType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Delegate chain behind the PropertyChanged event; only the lock-free add and remove
        /// accessors below write it.
        /// </summary>
        private PropertyChangedEventHandler handlerPropertyChanged;

        /// <summary>
        /// Created on first read by the AccessControl property, so that property never returns
        /// null.
        /// </summary>
        private Xmls.AccessControl _AccessControl;
        private Xmls.AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing list for katetr; assign it through the property so that item parents are set and
        /// list changes are forwarded.
        /// </summary>
        protected BindingList<polozkaCiselnikuType> _katetr;
        protected string _katetr_multipolar;
        protected string _katetr_jiny;

        BlockType _Block;

        /// <summary>
        /// Value behind __Parent; for each katetr item, this class sets that item's own __Parent to
        /// itself.
        /// </summary>
        object __Parent_Object;

        /// <summary>
        /// The list is created before InitDefaults so overrides can add to it; Deserialize and
        /// Clone both use this constructor.
        /// </summary>
        public aprostredkyType() {
            this.katetr = new BindingList<polozkaCiselnikuType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves katetr null. GetActions relies on this, using an instance built with false as an
        /// all-null baseline to diff against.
        /// </summary>
        public aprostredkyType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        ///  Override this method to provide default values for a class instance. 
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Compare-and-swap loop: if another thread replaced the delegate between the read and
        /// CompareExchange, the returned value differs from prev and the combine is retried on it,
        /// so no subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                var handler = this.handlerPropertyChanged;
                PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    var next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.handlerPropertyChanged, next, prev);
                } while (handler != (object)prev);
            }
            remove {
                var handler = this.handlerPropertyChanged;
                PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    var next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.handlerPropertyChanged, next, prev);
                } while (handler != (object)prev);
            }
        }


        /// <summary>
        /// A handler that throws is only traced, so the setter that called this still completes,
        /// and NotifyListener runs with the same property name either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                var handler = this.handlerPropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// Writes attributes first and then child elements, because XmlWriter does not accept
        /// attributes after content. The enclosing element is opened by the caller or by
        /// SerializeAsElement.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.katetr_multipolar, "katetr_multipolar", "");
            XmlUtil.WriteAttribute(xw, this.katetr_jiny, "katetr_jiny", "");
            if (this.katetr != null) {
                foreach (var child in this.katetr) {
                    XmlUtil.WriteSerializableElement(xw, child, "katetr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }


        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("aprostredkyType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. An attribute is allowed when its
        /// namespace plus ":" plus its local name is in the set; unqualified attributes have an
        /// empty namespace, so katetr_jiny becomes ":katetr_jiny". Attributes in the xmlns and XML
        /// Schema instance namespaces are skipped.
        /// </summary>
        public static aprostredkyType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> allowedAttributes = new HashSet<string>();
                allowedAttributes.Add(":katetr_multipolar");
                allowedAttributes.Add(":katetr_jiny");
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2912 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var o = new aprostredkyType();
            // Try records a read failure together with its schema location instead of aborting the
            // parse.
            if (xr.MoveToAttribute("katetr_multipolar", "")) xr.Try(() => o.katetr_multipolar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2920);
            if (xr.MoveToAttribute("katetr_jiny", "")) xr.Try(() => o.katetr_jiny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2925);
            // Returns from the attribute nodes to the element so that IsEmptyElement describes the
            // element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of this element, used to skip unexpected content back to its own end tag.
                int tupleDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var el0 = new BindingList<polozkaCiselnikuType>();
                // Reads consecutive katetr children and stops at the first node that is not one,
                // for example another element or the end tag.
                while (polozkaCiselnikuType.CanDeserialize(xr, "katetr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    el0.Add(polozkaCiselnikuType.Deserialize(xr));
                }
                // Assigned through the setter so that every parsed item gets __Parent set and the
                // list is hooked.
                o.katetr = el0;
                // Any node left over that is not the end tag is reported, and the reader then
                // skips forward until it is back at this element's depth.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2912 });
                    while (xr.Read() && xr.Depth != tupleDepth);
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Only the current node's kind, name and namespace are checked; attributes and content are
        /// left to Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// calledFromDerived lets a subclass run the before and after hooks once itself; index is
        /// not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKatetr(ctx, path);
            this.ValidateKatetr_multipolar(ctx, path);
            this.ValidateKatetr_jiny(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Example: with path "a", the second item is validated under
        /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}katetr[2]". The path is one-based while the
        /// index argument is zero-based, and a null path adds no prefix.
        /// </summary>
        public void ValidateKatetr(ValidationContext ctx, string path = null) {
            if ((this.katetr != null) && (this.katetr.Count() > 0)) {
                int itemIndex = 0;
                foreach (var item in this.katetr) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}katetr" + "[" + (itemIndex+1).ToString() + "]", false, false, itemIndex++);
                }
            }
        }
        /// <summary>
        /// Null is skipped because the attribute is optional; "ABC" has length 3 and raises a
        /// MaxLength violation.
        /// </summary>
        public void ValidateKatetr_multipolar(ValidationContext ctx, string path = null) {
            if (this.katetr_multipolar != null) {
                if (this.katetr_multipolar.Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@katetr_multipolar]", "MaxLength", "2", this.katetr_multipolar.Length, this.katetr_multipolar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2920 });
            }
        }
        /// <summary>
        /// An empty string raises MinLength, while null raises nothing; 101 characters raises
        /// MaxLength.
        /// </summary>
        public void ValidateKatetr_jiny(ValidationContext ctx, string path = null) {
            if (this.katetr_jiny != null) {
                if (this.katetr_jiny.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@katetr_jiny]", "MinLength", "1", this.katetr_jiny.Length, this.katetr_jiny) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2925 });
                if (this.katetr_jiny.Length > 100) ctx.AddViolation(new SchemaViolation(path + "[@katetr_jiny]", "MaxLength", "100", this.katetr_jiny.Length, this.katetr_jiny) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2925 });
            }
        }
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public BlockType Block {
            get { return this._Block; }
            set { this._Block = value; }
        }

        /// <summary>
        /// Lazily created on first access, so repeated reads return the same instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] [NotMapped] public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        [System.Xml.Serialization.XmlIgnore] [NotMapped] public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }


        /// <summary>
        /// Matches the path character by character: exactly "katetr" edits the list,
        /// "katetr_multipolar" (17 characters) and "katetr_jiny" (11 characters) set the
        /// attributes, and any other path does nothing. A null path is treated as empty.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            if (path.Length >= 6 && path[0] == 'k' && path[1] == 'a' && path[2] == 't' && path[3] == 'e' && path[4] == 't' && path[5] == 'r') {
                if (path.Length == 6) {
                    if (action.ActionKind == "insert") {
                        // Insert appends every value carried by the action to the end of the list.
                        this.katetr.AddRange(action.GetValues<polozkaCiselnikuType>());
                    } else if (action.ActionKind == "update") {
                        // Items are identified by kod turned into a string (null becomes ""), the
                        // same key GetActions uses, and the child block changes are applied to the
                        // matching item.
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.katetr.GetValue(action.Key, x => x.kod + ""));
                    } else if (action.ActionKind == "delete") {
                        var o = this.katetr.GetValue(action.Key, x => x.kod + "");
                        this.katetr.Remove(o);
                    }
                } else if (path.Length >= 7 && path[6] == '_') {
                    if (path.Length == 17 && path[7] == 'm' && path[8] == 'u' && path[9] == 'l' && path[10] == 't' && path[11] == 'i' && path[12] == 'p' && path[13] == 'o' && path[14] == 'l' && path[15] == 'a' && path[16] == 'r') {
                        // The new attribute value is the StringValue of the action value's first
                        // choice.
                        this.katetr_multipolar = action.Value._choice_0.StringValue;
                    } else if (path.Length == 11 && path[7] == 'j' && path[8] == 'i' && path[9] == 'n' && path[10] == 'y') {
                        this.katetr_jiny = action.Value._choice_0.StringValue;
                    }
                }
            }
        }

        /// <summary>
        /// Calculates document actions based on the difference between this and the supplied (newVersion parameter) instances.
        /// This and newVersion is expected to be of the same type.
        /// </summary>
        /// <param name="ctx">A context of the GetActions call.</param>
        /// <param name="newVersion"></param>
        /// <returns></returns>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (aprostredkyType)newVersion);
        }
        /// <summary>
        /// A null newVersion means this object is new: a create action is emitted, then an empty
        /// instance is diffed against this one so every set field becomes an update, for example
        /// katetr_jiny "x" gives an update from null to "x".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, aprostredkyType newVersion) {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                oldVersion = new aprostredkyType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // List items are paired by their kod string, so insert, update and delete actions
            // follow the same key ProcessDocumentAction looks up.
            actions.AddObjectCollectionUpdate(ctx, "katetr", oldVersion.katetr, newVersion.katetr, x => x.kod + "");
            if (oldVersion.katetr_multipolar != newVersion.katetr_multipolar) actions.AddUpdate("katetr_multipolar", oldVersion.katetr_multipolar, newVersion.katetr_multipolar);
            if (oldVersion.katetr_jiny != newVersion.katetr_jiny) actions.AddUpdate("katetr_jiny", oldVersion.katetr_jiny, newVersion.katetr_jiny);
            return actions;
        }


        [obvaRel.Util.Field(Label = "Ablační katetr, dle číselníku TypAblacnihoKatetru", Description = "pouze pro typ výkonu 8", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "katetr")]
        [DataMember(Name = "katetr")]
        public BindingList<polozkaCiselnikuType> katetr {
            get {
                return this._katetr;
            }
            // Runs only when a different list reference is assigned. Existing items get __Parent
            // set now, and the ListChanged handler sets it for items added later and forwards
            // every list change to NotifyListener. Assigning null still raises the notification.
            set {
                if (value != this._katetr) {
                    this._katetr = value;
                    if (value != null) {
                        foreach (var item in value) item.__Parent = this;
                        this.katetr.ListChanged += (sender, e) => {
                            if ((e.ListChangedType == ListChangedType.ItemAdded) && (value[e.NewIndex] != null)) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("katetr"));
                        };
                    }
                    this.NotifyPropertyChanged("katetr");
                }
            }
        }

        [obvaRel.Util.Field(Label = "Specifikace multipolárního ablačního katetru, dle číselníku TypMultipolarnihoKatetru", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr_multipolar", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "katetr_multipolar")]
        [MaxLength(2)]
        [DataMember(Name = "katetr_multipolar")]
        public string katetr_multipolar {
            get {
                return this._katetr_multipolar;
            }
            set {
                // The resolver property is derived from this code, so its change is signalled as
                // well.
                if (value != this._katetr_multipolar) {
                    this._katetr_multipolar = value;
                    this.NotifyPropertyChanged("katetr_multipolar");
                    this.NotifyPropertyChanged("katetr_multipolar_RefResolver");
                }
            }
        }



        [System.Xml.Serialization.XmlAttribute(AttributeName = "katetr_jiny")]
        [obvaRel.Util.Field(Label = "Jiný ablační katetr - upřesnění", Description = "", MinLength = 1, MaxLength = 100, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr_jiny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [MaxLength(100)]
        [DataMember(Name = "katetr_jiny")]
        public string katetr_jiny {
            get {
                return this._katetr_jiny;
            }
            set {
                if (value != this._katetr_jiny) {
                    this._katetr_jiny = value;
                    this.NotifyPropertyChanged("katetr_jiny");
                }
            }
        }

        [obvaRel.Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr_multipolar_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName = "katetr_multipolar_RefResolver")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name = "katetr_multipolar_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType katetr_multipolar_RefResolver {
            // Looks up the codebook row whose trimmed kod equals the attribute, and is evaluated
            // afresh on each read.
            get {
                if (this.katetr_multipolar == null) return null;
                return DataProvider.CiselnikUzis.TYPMULTIPOLARNIHOKATETRU.VETA.GetValue(this.katetr_multipolar, x => x.kod.TrimOrNull());
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "katetr_multipolar_ValueSet")]
        [DataMember(Name = "katetr_multipolar_ValueSet")]
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:katetr_multipolar_ValueSet")]
        public BindingList<Dasta4.Uzis.ciselnikVetaType> katetr_multipolar_ValueSet {
            // Returns the entire codebook list that katetr_multipolar values are drawn from.
            get {
                return DataProvider.CiselnikUzis.TYPMULTIPOLARNIHOKATETRU.VETA;
            }
        }

        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aprostredkyType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [NotMapped]
        public object __Parent {
            get { return this.__Parent_Object; }
            set { this.__Parent_Object = value; }
        }

        public aprostredkyType CopyTo(aprostredkyType dest, MappingContext ctx) {
            // When dest was already visited in this context the copy stops here, so shared or
            // cyclic references are copied only once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // Each item goes through ctx.GetInstance so an item reached twice maps to one copy. A
            // null or empty source list leaves dest.katetr unchanged.
            if ((this.katetr != null) && (this.katetr.Any())) dest.katetr = this.katetr.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy with a fresh context, starting from a new instance with an empty list.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new aprostredkyType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the two string attributes; the list is handled by CopyTo.
        /// </summary>
        public aprostredkyType CopyToAtomic(aprostredkyType dest) {
            dest.katetr_multipolar = this.katetr_multipolar;
            dest.katetr_jiny = this.katetr_jiny;
            return dest;
        }

        /// <summary>
        /// Non-empty parts joined with ", ": an empty list, katetr_multipolar "A1" and a null
        /// katetr_jiny give "A1".
        /// </summary>
        public override string ToString() {
            var items = new string[] {
                    this.katetr == null ? "" : this.katetr.Select(o => o + "").Join(", "),
                    this.katetr_multipolar+"",
                    this.katetr_jiny+"",
            };
            return items.Where(o => o != "").Join(", ");
        }


        /// <summary>
        /// If this object already has a node in ctx, its children are reused instead of rebuilt.
        /// Registering the node before recursing stops a cycle from recursing forever.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "aprostredkyType" };
            Node tn;
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.katetr_multipolar != null) _n.Add(new Node() { Name = "katetr_multipolar", Label = "Specifikace multipolárního ablačního katetru, dle číselníku TypMultipolarnihoKatetru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWV.htm", Value = this.katetr_multipolar + "", ValueObj = this.katetr_multipolar, MinOccurs = 0, MaxOccurs = 1 });
            if (this.katetr_jiny != null) _n.Add(new Node() { Name = "katetr_jiny", Label = "Jiný ablační katetr - upřesnění", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWV.htm", Value = this.katetr_jiny + "", ValueObj = this.katetr_jiny, MinOccurs = 0, MaxOccurs = 1 });
            if (this.katetr != null) {
                int index = 0;
                // Only items implementing ITree become child nodes, and the index counts just
                // those, starting at 0.
                foreach (ITree child in this.katetr.OfType<ITree>()) {
                    _n.Add(child.ToNode(new Node() { Name = "katetr", Label = "Ablační katetr, dle číselníku TypAblacnihoKatetru", Description = "pouze pro typ výkonu 8", ValueObj = child, Index = index, MinOccurs = 0, MaxOccurs = 2147483647 }, ctx));
                    index++;
                }
            }
            // The resolver lookup runs again on each access here, so it is evaluated twice when a
            // row is found.
            if (this.katetr_multipolar_RefResolver != null) _n.Add(this.katetr_multipolar_RefResolver.ToNode(new Node() { Name = "katetr_multipolar_RefResolver", Label = "katetr_multipolar_RefResolver", ValueObj = this.katetr_multipolar_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }

    }
}
