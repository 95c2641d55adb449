/*
 * Models an XML complex type with two optional attributes and a repeated child element list of
 * zprostredekType items. The attributes are a string limited to "1" or "2" and a nullable
 * BigInteger of at most two digits. Serialize and Deserialize move it to and from XML, and
 * Validate reports schema violations into a ValidationContext. GetActions diffs two versions into
 * document actions, and ProcessDocumentAction applies one such action back to the fields. Property
 * setters raise change notifications and keep each list item's __Parent pointing at this object,
 * which CopyTo, Clone and ToNode rely on when walking the tree.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <summary>
    /// Class representing complex type &quot;genexplantaceType&quot;.<br />
    /// 
    /// XSD Path: C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd
    /// </summary>
    [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genexplantaceType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="genexplantaceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class genexplantaceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<genexplantaceType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors swap it atomically,
        /// and NotifyPropertyChanged reads it to raise the event.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combines the handler with the delegate last read, and
            // CompareExchange installs the result only if the field still holds that delegate. If
            // another thread changed it in between, the returned value differs from
            // eventHandlerPrev and the loop retries with the fresh delegate.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler eventHandler = PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler eventHandlerPrev;
                do {
                    eventHandlerPrev = eventHandler;
                    eventHandler = global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(eventHandlerPrev, value), eventHandlerPrev);
                } while (eventHandler != eventHandlerPrev);
            }
            // Same retry loop as add, but using Delegate.Remove. Removing a handler that was never
            // added leaves the invocation list unchanged.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler eventHandler = PropertyChangedEvent;
                global::System.ComponentModel.PropertyChangedEventHandler eventHandlerPrev;
                do {
                    eventHandlerPrev = eventHandler;
                    eventHandler = global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(eventHandlerPrev, value), eventHandlerPrev);
                } while (eventHandler != eventHandlerPrev);
            }
        }
        
        /// <exclude />
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // A subscriber that throws is caught and written to Trace, so the setter that called
            // this does not fail. The tree listener call below still runs.
            try {
                if (PropertyChangedEvent != null) PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex);
            }
            // The tree listener is notified even when the event has no subscribers.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes the element into XmlWriter
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Attributes go out before any child element, because XmlWriter accepts attributes
            // only before element content.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_gen, "typ_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(vysledek), "vysledek", "");
            // A null list writes no generator elements. Otherwise each item becomes one
            // "generator" element in the type's namespace, in list order.
            if (generator != null) {
                foreach (obvaRel.Util.INativeSerializable _value in generator) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _value, "generator", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        
        /// <summary>
        /// Surrounds the serialized element with the start and end element tags.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The wrapping element is named after the type rather than after a field.
            xw.WriteStartElement("genexplantaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads a new instance from XmlReader
        /// </summary>
        public static genexplantaceType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor gives the object an empty generator list and runs
            // InitDefaults.
            genexplantaceType o = new genexplantaceType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are the namespace plus ":" plus the local name. Unqualified attributes have
                // an empty namespace, so typ_gen is looked up as ":typ_gen". Namespace
                // declarations and xsi attributes are exempt. An unknown attribute is recorded
                // through AddException and parsing goes on.
                global::System.Collections.Generic.HashSet<string> knownAtts = new global::System.Collections.Generic.HashSet<string>() {":typ_gen", ":vysledek"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2397});
                } while (xr.MoveToNextAttribute());
            }
            // Each attribute is read inside xr.Try, so a bad value is recorded instead of aborting
            // the parse. For example, a non-numeric vysledek is recorded and the field stays null.
            if (xr.MoveToAttribute("typ_gen", "")) xr.Try(() => o.typ_gen = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2405);
            if (xr.MoveToAttribute("vysledek", "")) xr.Try(() => o.vysledek = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2410);
            // Returns the reader from the attributes to the element itself, so that IsEmptyElement
            // and Read act on the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is kept so the recovery loop below can skip forward to this
                // element's own end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                global::System.ComponentModel.BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType> _value;
                _value = new global::System.ComponentModel.BindingList<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType>();
                // Consumes consecutive generator elements in the namespace. The loop stops at the
                // first node that is not such an element, for example the end tag or another
                // element.
                while (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType.CanDeserialize(xr, "generator", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    _value.Add(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType.Deserialize(xr));
                }
                // Assigned through the setter, which sets parent links and hooks ListChanged. With
                // no generator children this is still an empty list, never null.
                o.generator = _value;
                // Anything left before the end tag, such as an unknown child or text, is recorded
                // once. The reader then skips until it is back at this element's depth, which is
                // its end tag.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2397});
                    while (xr.Read() && xr.Depth != depth);
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // whatever follows this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <exclude />
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only start-element nodes with both the given local name and namespace. End
            // tags, text and other names return false, which ends callers' read loops.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        /// <exclude />
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When a subclass calls this with calledFromDerived true, it runs the before and after
            // hooks itself, so they fire once per object. The order is the before hook, then each
            // field check, then ctx.Validate.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateGenerator(ctx, path);
            ValidateTyp_gen(ctx, path);
            ValidateVysledek(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <exclude />
        public void ValidateGenerator(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (generator != null && generator.Count() > 0) {
            var pos = 0;
            foreach (obvaRel.Xsd.IValidatable i in generator) {
            // Builds a one-based XPath-like step under the parent path, while the zero-based
            // position is passed as the index. For path "/x" the first item gets
            // "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}generator[1]". A null path gives no
            // leading slash.
            i.Validate(ctx, (path == null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}generator[" + (pos + 1).ToString() + "]", false, false, pos);
            pos = checked(pos+1);
            }
            }
        }
        
        /// <exclude />
        public void ValidateTyp_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (typ_gen != null) {
                // A null typ_gen is not checked because the attribute is optional. Any other value
                // outside "1" and "2", such as "3" or "", adds an Enumeration violation.
                var validEnumerationValues = new []{"1", "2"};
                if (!validEnumerationValues.Contains(typ_gen??"")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_gen]", "Enumeration", "new []{\"1\", \"2\"}", typ_gen, typ_gen) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2405});
            }
        }
        
        /// <exclude />
        public void ValidateVysledek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (vysledek != null) {
                // Counts only the digit characters of the decimal text, so a minus sign is
                // ignored. For example, -42 gives "-42", which is 2 digits and passes, while 100
                // gives 3 digits and a TotalDigits violation.
                var totalDigits = global::System.Text.RegularExpressions.Regex.Replace(vysledek.ToString(), "[^\\d]", string.Empty).Length;
                if (totalDigits > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vysledek]", "TotalDigits", "2", totalDigits, vysledek) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2410});
            }
        }
        
        #region VersioningImplementation
        
        /// <summary>
        /// Plain storage for Block, left out of XML serialization and of entity mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
        
        /// <exclude />
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return __Block;
            }
            set {
                __Block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <exclude />
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created lazily on first read, so the getter never returns null. The property has
                // no setter.
                if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <exclude />
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy creation as AccessControl, kept as a separate instance.
                if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
        
        /// <exclude />
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes empty, matches no branch, and the action is ignored. The
            // character checks amount to exact ordinal matches on "generator", "typ_gen" and
            // "vysledek", and any other path is silently ignored.
            var path = action.Path ?? string.Empty;
            if (path.Length == 9 && path[0] == 'g' && path[1] == 'e' && path[2] == 'n' && path[3] == 'e' && path[4] == 'r' && path[5] == 'a' && path[6] == 't' && path[7] == 'o' && path[8] == 'r') {
                if (action.ActionKind == "insert") {
                    // An insert appends the action's values to the end of the existing list, so
                    // generator must not be null here.
                    generator.AddRange(action.GetValues<zprostredekType>());
                } else if (action.ActionKind == "delete") {
                    // A delete takes the first previous value and finds the one item whose diff
                    // against it produces no actions, meaning equal content. Single throws when no
                    // item matches or when more than one does.
                    var val = (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType)action.PrevValue._choice_0.AnyValue[0];
                    var deleted = generator.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    generator.Remove(deleted);
                }
            } else if (path.Length == 7 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
                // Replaces the value through the setter, which notifies only if the value actually
                // changes.
                typ_gen = action.Value._choice_0.StringValue;
            } else if (path.Length == 8 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == 'l' && path[4] == 'e' && path[5] == 'd' && path[6] == 'e' && path[7] == 'k') {
                vysledek = action.Value._choice_0.IntegerValue;
            }
        }
        
        /// <exclude />
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts the argument to this type. A null argument stays null and takes the creation
            // branch below.
            return GetActions(ctx, (genexplantaceType)newVersion);
        }
        
        /// <exclude />
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, genexplantaceType newVersion) {
            var actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is being created. The code emits a create
            // action, then diffs a blank instance built without defaults (its generator is null)
            // against this one, so every set field also becomes an update action.
            if (newVersion == null) {
                oldVersion = new genexplantaceType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            } else {
                // The generator list is diffed item by item. Each scalar emits an update only when
                // the old and new values differ, and for the nullable number null and 0 count as
                // different.
                actions.AddObjectCollectionUpdate<zprostredekType>(ctx, "generator", oldVersion.generator, newVersion.generator);
                if (oldVersion.typ_gen != newVersion.typ_gen) actions.AddUpdate("typ_gen", oldVersion.typ_gen, newVersion.typ_gen);
                if (oldVersion.vysledek != newVersion.vysledek) actions.AddUpdate("vysledek", oldVersion.vysledek, newVersion.vysledek);
            }
            return actions;
        }
        #endregion
        
        /// <exclude />
        protected global::System.ComponentModel.BindingList<zprostredekType> _generator;
        
        /// <exclude />
        protected string _typ_gen;
        
        /// <exclude />
        protected global::System.Nullable<global::System.Numerics.BigInteger> _vysledek;
        
        /// <exclude />
        public genexplantaceType() {
            // The list is set through the setter before InitDefaults runs, so parent tracking is
            // hooked and an override of InitDefaults can rely on a non-null list.
            generator = new global::System.ComponentModel.BindingList<zprostredekType>();
            InitDefaults();
        }
        
        /// <exclude />
        public genexplantaceType(bool initDefaults) {
            // This constructor leaves generator null. GetActions uses it with false to get an
            // empty baseline.
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// This method is called after the new instance is constructed.<br />
        /// Default values from XSD are stored here.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        [obvaRel.Util.Field(Label="generator", Description="Typ a popis explantovaného generátoru", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genexplantaceType:generator", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="generator")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="generator", IsRequired=false)]
        public global::System.ComponentModel.BindingList<zprostredekType> generator {
            get {
                return _generator;
            }
            set {
                // Assigning the same list reference does nothing. A new list gets __Parent set on
                // each item it already holds and a ListChanged handler that handles later
                // additions.
                if (value != _generator) {
                    _generator = value;
                    if (value != null) {
                        foreach (zprostredekType i in value) {
                            i.__Parent = this;
                        }
                        generator.ListChanged += delegate(object sender, global::System.ComponentModel.ListChangedEventArgs e) {
                            // Only ItemAdded re-parents an item, using its NewIndex. Every kind of
                            // list change still notifies the tree listener.
                            if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) {
                                if (generator[e.NewIndex] != null) {
                                    generator[e.NewIndex].__Parent = this;
                                }
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs("generator"));
                        };
                    }
                    // Raised after the list is hooked, so handlers see a fully wired list.
                    NotifyPropertyChanged("generator");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="typ_gen", Description="Generátor PM / ICD (hodnoty: 1 PM, 2 ICD)", Enumeration=new []{"1", "2"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genexplantaceType:typ_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_gen", IsRequired=false)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typ_gen")]
        public string typ_gen {
            get {
                return _typ_gen;
            }
            set {
                // String != compares values, so assigning an equal string raises no notification.
                if (value != _typ_gen) {
                    _typ_gen = value;
                    NotifyPropertyChanged("typ_gen");
                }
            }
        }
        
        [obvaRel.Util.Field(Label="vysledek", Description="Výsledek explantace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genexplantaceType:vysledek", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vysledek", IsRequired=false)]
        public global::System.Nullable<global::System.Numerics.BigInteger> vysledek {
            get {
                return _vysledek;
            }
            set {
                // Nullable comparison treats null and a value as different, while two equal
                // numbers raise no notification.
                if (value != _vysledek) {
                    _vysledek = value;
                    NotifyPropertyChanged("vysledek");
                }
            }
        }
        
        /// <summary>
        /// The owning object. A parent sets this on its list items, as generator does for
        /// zprostredekType.
        /// </summary>
        private object _Parent;
        
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genexplantaceType:__Parent")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return _Parent;
            }
            set {
                _Parent = value;
            }
        }
        
        /// <exclude />
        public genexplantaceType CopyTo(genexplantaceType dest, MappingContext ctx) {
            // DestInstances records each destination already being filled. A repeat returns at
            // once, which stops endless recursion on cycles and repeated copying of shared
            // objects.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each child is copied into the instance the context maps for it, so one source item
            // reached twice maps to one copy. A null or empty source list leaves dest.generator as
            // it was.
            if (generator != null && generator.Any()) dest.generator = generator.Select(o => o.CopyTo(ctx.GetInstance<zprostredekType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <exclude />
        public object Clone() {
            // A fresh context per call means a clone shares no instances with earlier clones.
            return CopyTo(new genexplantaceType(), new MappingContext());
        }
        
        /// <exclude />
        public genexplantaceType CopyToAtomic(genexplantaceType dest) {
            // Copies only the two attribute values. The string is immutable and BigInteger is a
            // value type, so the copy is independent.
            dest.typ_gen = typ_gen;
            dest.vysledek = vysledek;
            return dest;
        }
        
        public override string ToString() {
            // Empty parts are dropped when joining. For example, items "A" and "B" with typ_gen
            // "1" and a null vysledek give "A, B", "1" and "", which join to "A, B, 1".
            var values = new []{generator == null ? "" : generator.Select(o => o + "").Join(", "), typ_gen ?? "", vysledek + ""};
            return values.Where(o => o != "").Join(", ");
        }
        
        /// <exclude />
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // The context maps objects to nodes. If this object already has a node, that node's
            // children are copied into _n instead of walking again, so shared or cyclic references
            // do not loop.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {Name = "genexplantaceType"};
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are visited, so a child that leads back to this
            // object finds the existing node.
            ctx.AddNode(this, _n);
            if (typ_gen != null) _n.Add(new obvaRel.Xsd.Node {Name="typ_gen", Label="typ_gen", Description="Generátor PM / ICD (hodnoty: 1 PM, 2 ICD)", Value=typ_gen ?? "", ValueObj=typ_gen, MinOccurs=0, MaxOccurs=1});
            if (vysledek != null) _n.Add(new obvaRel.Xsd.Node {Name="vysledek", Label="vysledek", Description="Výsledek explantace, dle číselníku", Value=vysledek + "", ValueObj=vysledek, MinOccurs=0, MaxOccurs=1});
            if (generator != null) {
                var _nodes = generator.OfType<obvaRel.Xsd.ITree>();
                var _pos = 0;
                foreach (var _node in _nodes) {
                    // Each item becomes a child node named generator with its zero-based position.
                    // Items that are not ITree are skipped by OfType and are not counted in the
                    // positions.
                    _n.Add(_node.ToNode(new obvaRel.Xsd.Node {Name = "generator", Label="generator", Description="Typ a popis explantovaného generátoru", ValueObj = _node, Index=_pos, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    _pos = checked(_pos+1);
                }
            }
            // ValueObj is set last so the node links back to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
