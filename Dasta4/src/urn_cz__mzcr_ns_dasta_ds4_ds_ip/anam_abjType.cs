/*
 * Models one anamnesis record with an optional text and a list of coded items, and moves it
 * between XML, a validation context, a display tree, deep copies and version diffs. Deserialize
 * builds an instance from an XmlReaderEx and Serialize writes the children back in the same order,
 * text first, then each abj_kod item. Setters raise PropertyChanged and call NotifyListener, and
 * the abj_kod setter points each item's __Parent back at this object. GetActions turns two
 * versions into document actions, and ProcessDocumentAction applies such actions to the matching
 * member.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Threading;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    ///Typ pro A.2.6.4.4 'anamnĂŠza - abusus - jinĂŠ zĂĄvislosti'
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="anam_abjType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*anam_abj - anamnĂŠza - abusus - jinĂŠ", Description="AnamnĂŠza - abusus - jinĂŠ zĂĄvislosti - A.2.6.4.4", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abjType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class anam_abjType : INativeSerializable, IValidatable, IVersioned<anam_abjType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the custom add and remove accessors
        /// update it atomically, and NotifyPropertyChanged reads it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected string _abj_text;
        
        /// <summary>
        /// Stays null when the instance is built with the bool constructor, so every reader of this
        /// list checks for null first.
        /// </summary>
        protected System.ComponentModel.BindingList<mknorphaType> _abj_kod;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        private object _Parent;
        
        /// <summary>
        /// typ jinĂŠ zĂĄvislosti - text
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="abj_text")]
        [obvaRel.Util.FieldAttribute(Label="typ jinĂŠ zĂĄvislosti - text", Description="(poĹžadovanĂŠ)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abjType:abj_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="abj_text")]
        public string abj_text {
            get {
                return this._abj_text;
            }
            set {
                // Assigning an equal string raises no notification; the comparison is by string
                // value, not by reference.
                if ((value != this._abj_text)) {
                    this._abj_text = value;
                    this.NotifyPropertyChanged("abj_text");
                }
            }
        }
        
        /// <summary>
        /// typ jinĂŠ zĂĄvislosti - kĂłd
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="typ jinĂŠ zĂĄvislosti - kĂłd", Description="DatovĂ˝ blok mknorpha. (poĹžadovanĂŠ)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abjType:abj_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="abj_kod")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="abj_kod")]
        public System.ComponentModel.BindingList<mknorphaType> abj_kod {
            get {
                return this._abj_kod;
            }
            set {
                // A new list only takes effect when it is a different instance; re-assigning the
                // same list neither re-parents the items nor adds a second ListChanged handler.
                if ((value != this._abj_kod)) {
                    this._abj_kod = value;
                    if ((value != null)) {
                        foreach (mknorphaType item in value) {
                            item.__Parent = this;
                        }
                        // Items added later get their parent set here, and any list change,
                        // including removals, is reported to the listener under the name abj_kod.
                        this.abj_kod.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("abj_kod"));
                        };
                    }
                    this.NotifyPropertyChanged("abj_kod");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Lock-free subscribe: combine the delegate with the snapshot and store it only if
                // the field still holds that snapshot, otherwise retry with the newer value so a
                // concurrent subscription is not lost.
                System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                    while ((current != previous));
            }
            remove {
                // Same compare-and-swap loop as add, using Delegate.Remove so concurrent
                // unsubscriptions cannot overwrite each other.
                System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                    while ((current != previous));
            }
        }
        
        /// <summary>
        /// Goes through the abj_kod setter, so even the empty starting list gets the ListChanged
        /// handler that re-parents added items.
        /// </summary>
        public anam_abjType() {
            this.abj_kod = new System.ComponentModel.BindingList<mknorphaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves abj_kod null and only runs InitDefaults when asked; GetActions uses the false
        /// form to get a blank baseline.
        /// </summary>
        public anam_abjType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook; derived types can override it to fill defaults, and both constructors call
        /// it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this getter never returns null.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created like AccessControl, so the previous access state is also never null
            // when read.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// The property name defaults to the calling member's name through CallerMemberName.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is caught and written to Trace, so the exception does not
            // escape the setter and NotifyListener below still runs.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements in schema order (abj_text, then one abj_kod element per
        /// item); the enclosing element is written by the caller or by SerializeAsElement.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, this.abj_text, "abj_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.abj_kod != null)) {
                foreach (mknorphaType o_ in this.abj_kod) {
                    XmlUtil.WriteSerializableElement(xw, o_, "abj_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("anam_abjType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to sit on this type's start element and leaves it just past the
        /// matching end element.
        /// </summary>
        public static anam_abjType Deserialize(XmlReaderEx xr) {
            anam_abjType o = new anam_abjType();
            // Only the first attribute is examined; namespace declarations and schema-instance
            // attributes are allowed there, any other attribute records an exception on the reader
            // without stopping parsing.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new UnexpectedAttributeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2645});
                }
            }
            xr.MoveToElement();
            // For an empty element there are no children to read, so only the parsing start is
            // signalled before the final Read.
            if ((xr.IsEmptyElement == false)) {
                int _depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are read in a fixed sequence; abj_text is only picked up if it comes
                // before the abj_kod elements, and a nil abj_text is skipped and stays null.
                if ((xr.IsElement("abj_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    // Failures reading the text content are handed to xr.Try together with the
                    // schema line, rather than propagating directly from here.
                    xr.Try(() => {
                            o.abj_text = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2647);
                }
                // Consecutive abj_kod elements are collected into a fresh list, which replaces the
                // constructor's empty list through the setter so each item gets this as parent.
                System.ComponentModel.BindingList<mknorphaType> abj_kod_ = new System.ComponentModel.BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "abj_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    abj_kod_.Add(mknorphaType.Deserialize(xr));
                }
                o.abj_kod = abj_kod_;
                // Anything left before the end tag is reported, then the reader skips forward
                // until it is back at this element's depth, i.e. on its end tag, so the caller's
                // position stays consistent.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2645});
                    while (xr.Read()) {
                        if ((xr.Depth == _depth)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag (or the empty element) so the caller sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace;
        /// Deserialize loops on this to read repeated items.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When calledFromDerived is true the OnBeforeValidate and ctx.Validate hooks are skipped
        /// and left to the caller; member checks always run.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateAbj_text(ctx, path);
            this.ValidateAbj_kod(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateAbj_text(ValidationContext ctx, string path = null) {
            if ((this.abj_text != null)) {
            }
        }
        
        public void ValidateAbj_kod(ValidationContext ctx, string path = null) {
            if (((this.abj_kod != null) 
                        && (Enumerable.Count(this.abj_kod) > 0))) {
                int _i = 0;
                foreach (IValidatable tmp in this.abj_kod) {
                    // Builds a 1-based XPath-like path per item: with path "r" the second item
                    // gets "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abj_kod[2]", with a null path just
                    // the Q{...} part; the item is validated as non-anonymous and gets the 0-based
                    // index.
                    tmp.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}abj_kod[" 
                                    + ((_i + 1) + "]"))), false, false, _i);
                    _i = (_i + 1);
                }
            }
        }
        
        /// <summary>
        /// A null action path is treated as empty and matches nothing, so the action is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string p = (action.Path ?? "");
            // Character-by-character test equivalent to p == "abj_text": the abj_ prefix, length
            // 8, then the remaining letters.
            if (((((p.Length >= 4) 
                        && ((p[0] == 'a') 
                        && ((p[1] == 'b') 
                        && ((p[2] == 'j') 
                        && (p[3] == '_'))))) 
                        && (p.Length == 8)) 
                        && ((p[4] == 't') 
                        && ((p[5] == 'e') 
                        && ((p[6] == 'x') 
                        && (p[7] == 't')))))) {
                // For the text member the new value is taken from the action's string value
                // whatever the action kind is.
                this.abj_text = action.Value._choice_0.StringValue;
            }
            else {
                // Equivalent to p == "abj_kod": the same prefix check with length 7.
                if (((((p.Length >= 4) 
                            && ((p[0] == 'a') 
                            && ((p[1] == 'b') 
                            && ((p[2] == 'j') 
                            && (p[3] == '_'))))) 
                            && (p.Length == 7)) 
                            && ((p[4] == 'k') 
                            && ((p[5] == 'o') 
                            && (p[6] == 'd'))))) {
                    if ((action.ActionKind == "insert")) {
                        LinqUtil.AddRange<mknorphaType>(this.abj_kod, UtilIVersioned.GetValues<mknorphaType>(action));
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            // Items are located by their kod, with a null kod compared as the
                            // empty string; only the matched item's child blocks are changed.
                            UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, LinqUtil.GetValue<mknorphaType, string>(this.abj_kod, action.Key, (x) => (x.kod ?? "")));
                        }
                        else {
                            if ((action.ActionKind == "delete")) {
                                // The item is found by the same key as update, then removed from
                                // the list, which fires ListChanged and the listener.
                                mknorphaType v = LinqUtil.GetValue<mknorphaType, string>(this.abj_kod, action.Key, (x) => (x.kod ?? ""));
                                this.abj_kod.Remove(v);
                            }
                        }
                    }
                }
            }
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point; a newVersion of any other type fails the cast with an
            // InvalidCastException.
            return this.GetActions(ctx, ((anam_abjType)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, anam_abjType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> res = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            anam_abjType oldVersion = this;
            // With no new version this object is described as newly created: a create action, then
            // a diff from a blank instance built without defaults, so abj_text "x" yields an
            // update from null to "x" and every item is compared against a null list.
            if ((newVersion == null)) {
                oldVersion = new anam_abjType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(res, this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            if ((oldVersion.abj_text != newVersion.abj_text)) {
                UtilIVersioned.AddUpdate(res, "abj_text", oldVersion.abj_text, newVersion.abj_text);
            }
            // List items are paired between versions by kod, with null kod treated as "", so two
            // items with the same or null kod share a key.
            UtilIVersioned.AddObjectCollectionUpdate<mknorphaType, string>(res, ctx, "abj_kod", oldVersion.abj_kod, newVersion.abj_kod, (x) => (x.kod ?? ""));
            return res;
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abjType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public anam_abjType CopyTo(anam_abjType dest, MappingContext ctx) {
            // If the destination was already visited in this mapping context it is returned
            // unchanged, which stops repeated copying of shared or cyclic objects.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // The list is only replaced when the source has items; an empty or null source list
            // leaves dest's own list untouched.
            if (((this.abj_kod != null) 
                        && Enumerable.Any(this.abj_kod))) {
                // Each item is deep-copied into the instance the context supplies for it, and the
                // new list goes through the setter so the copies are parented to dest.
                dest.abj_kod = LinqUtil.ToBindingList<mknorphaType>(Enumerable.Select(this.abj_kod, (o) => (o.CopyTo(ctx.GetInstance<mknorphaType>(o), ctx))));
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Deep copy into a default instance with a fresh mapping context, so no instances are
            // shared with earlier copies.
            return this.CopyTo(new anam_abjType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar member; the list is handled by CopyTo.
        /// </summary>
        public anam_abjType CopyToAtomic(anam_abjType dest) {
            dest.abj_text = this.abj_text;
            return dest;
        }
        
        public override string ToString() {
            // Builds the text part and a comma-joined list of item strings, with a null item
            // contributing "".
            string[] vals = new string[] {
                    (this.abj_text ?? ""),
                    ((this.abj_kod == null) 
                        ? "" 
                        : LinqUtil.Join(Enumerable.Select<mknorphaType, string>(this.abj_kod, (o) => (string.Empty + o)), ", "))};
            // Empty parts are dropped: abj_text "A" with items "p" and "q" gives "A, p, q", while
            // a null text and an empty list give "".
            return LinqUtil.Join(Enumerable.Where(vals, (o) => (o != "")), ", ");
        }
        
        public virtual Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "anam_abjType"};
            }
            Node existingNode;
            // An object already mapped in this context reuses the existing node's children instead
            // of walking its members again, so shared or repeated objects are expanded only once.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // A null text produces no child node, so optional absent members do not appear in the
            // tree.
            if ((this.abj_text != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "abj_text", 
                            Label = "typ jinĂŠ zĂĄvislosti - text", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFS.htm", 
                            Description = "(poĹžadovanĂŠ)", 
                            Value = (this.abj_text ?? ""), 
                            ValueObj = abj_text, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.abj_kod != null)) {
                int _index = 0;
                // Only items implementing ITree are added; each gets a template node carrying
                // 0-based Index, unlike the 1-based validation path.
                foreach (ITree o in Enumerable.OfType<ITree>(this.abj_kod)) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() {
                                Name = "abj_kod", 
                                Label = "typ jinĂŠ zĂĄvislosti - kĂłd", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", 
                                Description = "DatovĂ˝ blok mknorpha. (poĹžadovanĂŠ)", 
                                ValueObj = o, 
                                Index = _index, 
                                MinOccurs = 0, 
                                MaxOccurs = int.MaxValue}, ctx));
                    _index = (_index + 1);
                }
            }
            // The node keeps a reference back to this object after all children are added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
