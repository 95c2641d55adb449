/*
 * Represents one XML element of the ds_ip namespace as a tsType object that wraps one optional
 * choice, whose nested __choiceType_0 holds a ts_z or a ts_o child. Both classes share one
 * pattern: static Deserialize builds the object from an XmlReaderEx and records problems on the
 * reader instead of throwing, and Serialize writes it back. Validate reports schema violations
 * into a ValidationContext, while GetActions and ProcessDocumentAction produce and apply change
 * actions between two versions. Setters keep a __Parent back link on each child and raise change
 * notifications, and CopyTo and ToNode use a context to handle objects reached twice.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="tsType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Label="*ts – transfuzní služba - obálka pro transfuzní službu – darování krve a kr" +
        "evních komponent", Description="Obálka pro transfuzní službu – darování krve různých typů fází - blok je zařazen" +
        " do bloku \"ip\".")]
    public class tsType : INativeSerializable, IValidatable, IVersioned<tsType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it as a whole
        /// rather than changing it in place.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Assigning through the _choice_0 property instead of this field also sets the child's
        /// __Parent and raises PropertyChanged.
        /// </summary>
        protected __choiceType_0 __choice_0;
        
        private https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Owning object in the tree, set by the owner's property setter.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Runs InitDefaults, so objects made by Clone and Deserialize start with any defaults a
        /// derived type defines.
        /// </summary>
        public tsType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses tsType(false) as a bare baseline to
        /// diff against.
        /// </summary>
        public tsType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here; a derived type can override it to seed default values at construction.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: a combined delegate is built from the value just read and
            // swapped in only if the field still holds that value. If another thread changed it
            // meanwhile, CompareExchange returns the newer value and the loop retries with it.
            add {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                while (current != (object)previous);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list as it was.
            remove {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                while (current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber exceptions are caught and traced so a failing handler cannot abort the setter
        /// that raised the event; the tree listener is notified afterwards in either case.
        /// propertyName defaults to the calling member's name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName="") {
            try {
                if (((object)this._propertyChanged != null)) this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the choice content and no tsType element of its own; SerializeAsElement adds
        /// that wrapper.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            xw.WriteOpaqueSerializableElement(_choice_0);
        }
        
        /// <summary>
        /// Wraps the content in a tsType element of the ds_ip namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("tsType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the tsType start tag and leaves it on the node after the matching
        /// end tag, or after the empty element. Problems are added to the reader and parsing
        /// continues, so a result is returned even for bad input.
        /// </summary>
        public static tsType Deserialize(XmlReaderEx xr) {
            // Only the first attribute is examined here: namespace declarations and xsi attributes
            // pass, any other is recorded as unexpected.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    UnexpectedAttributeException e = new UnexpectedAttributeException(xr);
                    e.XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd";
                    e.XsdLineNr = 1069;
                    xr.AddException(e);
                }
            }
            tsType result = new tsType();
            // Moves back from the attribute to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the tsType start tag, used below to find its matching end tag when
                // skipping content.
                int depth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                // The choice's CanDeserialize ignores the name arguments and tests for a ts_z or
                // ts_o element, so null, null is enough. If neither is there, _choice_0 stays
                // null.
                if (__choiceType_0.CanDeserialize(xr, null, null)) {
                    result._choice_0 = __choiceType_0.Deserialize(xr);
                }
                // Anything left that is not the closing tag is recorded, then nodes are skipped
                // until the reader is back at the start depth. Example: start tag at depth 2 and
                // stray children at depth 3; the loop stops on the end tag at depth 2.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    UnexpectedNodeException e = new UnexpectedNodeException(xr);
                    e.XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd";
                    e.XsdLineNr = 1069;
                    xr.AddException(e);
                    while (xr.Read()) {
                        if ((xr.Depth == depth)) {
                            break;
                        }
                    }
                }
            }
            else xr.ObjectParsingStart(result);
            // Consumes the end tag or the empty element so the caller's reader stands on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        /// <summary>
        /// True only for an element node with exactly this local name and namespace; a text node,
        /// or a same-named element in another namespace, gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                            && xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// The OnBeforeValidate and Validate hooks bracket the child check; a derived class passes
        /// calledFromDerived true and leaves these hooks to its own call.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);

            // The choice has no element of its own, so it is validated under the same path as this
            // object.
            Validate_choice_0(ctx, path);

            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null choice reports nothing here; a set choice itself reports when neither branch is
        /// filled.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path=null) {
            if ((this._choice_0 != null)) {
                this._choice_0.Validate(ctx, path, true, false, 0);
            }

        }
        
        /// <summary>
        /// Plain stored value; XmlIgnore and NotMapped keep it out of XML serialization and schema
        /// mapping.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and kept, so this getter never returns null.
            get {
                return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, holding a separate instance.
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Only the exact path "_choice_0" is handled, compared character by character; any other
        /// path, null included (read as ""), is ignored. delete clears the choice, set replaces it
        /// with the action's value, update applies the child blocks to the current choice, and any
        /// other kind throws.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            string p = action.Path ?? "";
            if ((p.Length == 9 && p[0]=='_' && p[1]=='c' && p[2]=='h' && p[3]=='o' && p[4]=='i' && p[5]=='c' && p[6]=='e' && p[7]=='_' && p[8]=='0')) {
                if ((action.ActionKind == "delete")) this._choice_0 = null;
                else if ((action.ActionKind == "set")) this._choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
                else if ((action.ActionKind == "update")) UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0);
                else throw new System.Exception("Invalid action kind: " + action.ActionKind);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type; null passes through
        /// to the new-object case.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (tsType)newVersion);
        }

        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, tsType newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> ret = new List<https___ezprava_net_xsd.DocumentAction>();
            tsType cm = this;
            // A null newVersion means this object is new: a create action is added, then a bare
            // tsType(false) is diffed against this. Example: with _choice_0 set, the list holds
            // the create action and then one "_choice_0" update from null to that choice.
            if ((newVersion == null)) {
                cm = new tsType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(cm.GetActions(ctx, newVersion));
                return ret;
            }
            // When both versions lack the choice nothing is added; otherwise AddObjectUpdate
            // receives the old and new values.
            if (((cm._choice_0 != null) 
                        || (newVersion._choice_0 != null))) {
                UtilIVersioned.AddObjectUpdate(ret, ctx, "_choice_0", cm._choice_0, newVersion._choice_0);
            }
            return ret;
        }

        [XmlElement(ElementName="_choice_0")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Label="_choice_0", Optional=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            // Assigning the same reference does nothing and raises no notification; a new non-null
            // value gets this object as __Parent before listeners are told.
            set {
                if (ReferenceEquals(value, this.__choice_0) == false) {
                    this.__choice_0 = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:__Parent", Optional=false, Required=true)]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// DestInstances.Add returns false when dest was already handled in this copy, which stops
        /// recursion when an object is reached again. The child's destination comes from
        /// ctx.GetInstance, and AfterCopy runs once the fields are copied.
        /// </summary>
        public tsType CopyTo(tsType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            if ((this._choice_0 != null)) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext, so nothing is shared with earlier copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new tsType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies no values: dest is returned as passed.
        /// </summary>
        public tsType CopyToAtomic(tsType dest) {
            return dest;
        }
        
        /// <summary>
        /// A null choice, or one whose ToString returns null, turns into "" through concatenation
        /// and is filtered out, so an empty tsType gives "".
        /// </summary>
        public override string ToString() {
            string[] parts = new string[] {
                    this._choice_0 + ""};
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// If ctx already has a node for this object, the new node only points at it through
        /// TypeNode and is returned without children, which keeps shared or cyclic references from
        /// recursing forever.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)  {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node(){Name="tsType"};
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.TypeNode = typeNode;
                return _n;
            }
            // Registered before the child is visited, so a reference back to this object during
            // the walk finds this node.
            ctx.AddNode(this, _n);
            // The node added is whatever the choice's ToNode returns; for a filled choice that is
            // the ts_z or ts_o node rather than the "_choice_0" node built here.
            if ((this._choice_0 != null)) _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node(){Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=0, MaxOccurs=1}, ctx));
            _n.ValueObj = this;
            return _n;
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice {
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            
            private https___ezprava_net_xsd.AccessControl _AccessControl;
            
            private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Assigning through the ts_z property also sets __Parent and raises PropertyChanged.
            /// </summary>
            protected ts_zType _ts_z;
            
            /// <summary>
            /// Assigning through the ts_o property also sets __Parent and raises PropertyChanged.
            /// </summary>
            protected ts_oType _ts_o;
            
            private https___ezprava_net_xsd.BlockType _block;
            
            private object _parent;

            
            /// <summary>
            /// Same lock-free retry scheme as tsType.PropertyChanged.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged {
                add {
                    PropertyChangedEventHandler current = this._propertyChanged;
                    PropertyChangedEventHandler previous;
                    do {
                        previous = current;
                        PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                        current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                    }
                    while (current != (object)previous);
                }
                remove {
                    PropertyChangedEventHandler current = this._propertyChanged;
                    PropertyChangedEventHandler previous;
                    do {
                        previous = current;
                        PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                        current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                    }
                    while (current != (object)previous);
                }
            }
            
            /// <summary>
            /// As in tsType: subscriber exceptions are traced and swallowed, then the tree listener
            /// is notified.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName()] string propertyName="") {
                try {
                    if (((object)this._propertyChanged != null)) this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception e) {
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes ts_z and then ts_o under their own element names, with no element for the
            /// choice itself.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                xw.WriteSerializableElement(ts_z, "ts_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                xw.WriteSerializableElement(ts_o, "ts_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            /// <summary>
            /// Wraps the content in a _choice_0 element of the ds_ip namespace.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Unlike tsType.Deserialize it reads no start or end tag of its own: it starts on the
            /// current node, expected to be the ts_z or ts_o element, and leaves the reader where
            /// that child's Deserialize stops.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr) {
                __choiceType_0 result = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(result);
                if (ts_zType.CanDeserialize(xr, "ts_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.ts_z = ts_zType.Deserialize(xr);
                // ts_o is tried only when no ts_z was read, so one call reads at most one branch.
                if ((result.ts_z == null)) {
                    if (ts_oType.CanDeserialize(xr, "ts_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) result.ts_o = ts_oType.Deserialize(xr);
                }

                xr.ObjectParsingEnd(result);
                return result;
            }
            
            /// <summary>
            /// Ignores localName and ns: true exactly when the current node is a ts_z or ts_o
            /// element of the ds_ip namespace, which is how a choice with no element of its own is
            /// recognized.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return ((ts_zType.CanDeserialize(xr, "ts_z", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || ts_oType.CanDeserialize(xr, "ts_o", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")));
            }
            
            /// <summary>
            /// Validates the first filled branch under path plus its qualified name and a 1-based
            /// position. Example: path "/ip/ts" and index 0 give "/ip/ts/Q{ns}ts_z[1]", ns being
            /// the ds_ip namespace; a null path drops the prefix and slash, a null index drops the
            /// bracket.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
                if ((this.ts_z != null)) {
                    this.ts_z.Validate(ctx, ((path == null) ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ts_z" + ((index == null) ? "" : ("[" + (index + 1) + "]"))), false, false, 0);
                }
                else if ((this.ts_o != null)) {
                    this.ts_o.Validate(ctx, ((path == null) ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ts_o" + ((index == null) ? "" : ("[" + (index + 1) + "]"))), false, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"){XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1073});
                if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Checks ts_z alone, with no position suffix and no check that the choice is filled;
            /// Validate does not call it.
            /// </summary>
            public void ValidateTs_z(ValidationContext ctx, string path=null) {
                if ((this.ts_z != null)) {
                    this.ts_z.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ts_z", false, false, 0);
                }

            }

            /// <summary>
            /// Counterpart of ValidateTs_z for ts_o.
            /// </summary>
            public void ValidateTs_o(ValidationContext ctx, string path=null) {
                if ((this.ts_o != null)) {
                    this.ts_o.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ts_o", false, false, 0);
                }

            }
            
            /// <summary>
            /// Plain stored value; kept out of XML serialization and schema mapping.
            /// </summary>
            [XmlIgnore()]
            [NotMapped()]
            public https___ezprava_net_xsd.BlockType Block {
                get {
                    return this._block;
                }
                set {
                    this._block = value;
                }
            }
            
            [XmlIgnore()]
            [NotMapped()]
            public https___ezprava_net_xsd.AccessControl AccessControl {
                // Created on first read and kept, so this getter never returns null.
                get {
                    return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
                }
            }
            
            [XmlIgnore()]
            [NotMapped()]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
                }
            }

            /// <summary>
            /// Handles only "ts_z" and "ts_o": the shared "ts_" prefix is checked first, then
            /// length 4 and the last character, so "ts_x" or "ts_zz" are ignored without error.
            /// Kinds act as in tsType; any other kind throws.
            /// </summary>
            public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
                string p = action.Path ?? "";
                if ((p.Length >= 3 && p[0]=='t' && p[1]=='s' && p[2]=='_')) {
                    if ((p.Length == 4 && p[3]=='z')) {
                        if ((action.ActionKind == "delete")) this.ts_z = null;
                        else if ((action.ActionKind == "set")) this.ts_z = UtilIVersioned.GetValue<ts_zType>(action);
                        else if ((action.ActionKind == "update")) UtilIVersioned.ApplyChanges<ts_zType>(action.ChildBlocks, this.ts_z);
                        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if ((p.Length == 4 && p[3]=='o')) {
                        if ((action.ActionKind == "delete")) this.ts_o = null;
                        else if ((action.ActionKind == "set")) this.ts_o = UtilIVersioned.GetValue<ts_oType>(action);
                        else if ((action.ActionKind == "update")) UtilIVersioned.ApplyChanges<ts_oType>(action.ChildBlocks, this.ts_o);
                        else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            /// <summary>
            /// The cast throws for an object of another type; null reaches the new-object case.
            /// </summary>
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (__choiceType_0)newVersion);
            }

            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion) {
                List<https___ezprava_net_xsd.DocumentAction> ret = new List<https___ezprava_net_xsd.DocumentAction>();
                __choiceType_0 cm = this;
                // New object: a create action, then a diff from an empty __choiceType_0, so a
                // choice holding only ts_o yields the create action and one "ts_o" update.
                if ((newVersion == null)) {
                    cm = new __choiceType_0();
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(ret, this);
                    ret.AddRange(cm.GetActions(ctx, newVersion));
                    return ret;
                }
                // Each branch is compared on its own; switching from ts_z to ts_o sends both pairs
                // to AddObjectUpdate.
                if (((cm.ts_z != null) 
                            || (newVersion.ts_z != null))) {
                    UtilIVersioned.AddObjectUpdate(ret, ctx, "ts_z", cm.ts_z, newVersion.ts_z);
                }

                if (((cm.ts_o != null) 
                            || (newVersion.ts_o != null))) {
                    UtilIVersioned.AddObjectUpdate(ret, ctx, "ts_o", cm.ts_o, newVersion.ts_o);
                }

                return ret;
            }

            [XmlElement(ElementName="ts_z")]
            [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:_choice_0:ts_z", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Label="TS pro fáze typu Z (zpracování)", Description="Pokyny a poznámky: Obsahuje informace o odběru krve důležité pro objednatele" +
                " a jeho klinický systém (vyřazení dárce, započítání odběru, nestandardní průběh" +
                " odběru)", Optional=true)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ts_z")]
            public ts_zType ts_z {
                get {
                    return this._ts_z;
                }
                // Same-reference assignment is a no-op; a new non-null value gets this choice as
                // __Parent before notification.
                set {
                    if (ReferenceEquals(value, this._ts_z) == false) {
                        this._ts_z = value;
                        if ((value != null)) value.__Parent = this;
                        this.NotifyPropertyChanged("ts_z");
                    }
                }
            }
            
            [XmlElement(ElementName="ts_o")]
            [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:_choice_0:ts_o", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Label="TS pro fáze typu O (objednávky)", Description="Pokyny a poznámky: Obsahuje objednávku k odběru (standardní odběr)", Optional=true)]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ts_o")]
            public ts_oType ts_o {
                get {
                    return this._ts_o;
                }
                // Same rule as the ts_z setter.
                set {
                    if (ReferenceEquals(value, this._ts_o) == false) {
                        this._ts_o = value;
                        if ((value != null)) value.__Parent = this;
                        this.NotifyPropertyChanged("ts_o");
                    }
                }
            }
            
            [NotMapped()]
            [XmlIgnore()]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [XmlElement(ElementName="__Parent")]
            [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tsType:_choice_0:__Parent", Optional=false)]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            
            /// <summary>
            /// Same guard and AfterCopy step as tsType.CopyTo; each branch is copied or cleared in
            /// dest, so dest matches this even when both are set.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                if ((ctx.DestInstances.Add(dest) == false)) return dest;
                if ((this.ts_z != null)) dest.ts_z = this.ts_z.CopyTo(ctx.GetInstance<ts_zType>(this.ts_z), ctx);
                else dest.ts_z = null;
                if ((this.ts_o != null)) dest.ts_o = this.ts_o.CopyTo(ctx.GetInstance<ts_oType>(this.ts_o), ctx);
                else dest.ts_o = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Fresh MappingContext, so nothing is shared with earlier copies.
            /// </summary>
            public object Clone() {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// Copies no values: dest is returned as passed.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }
            
            /// <summary>
            /// Returns the filled branch with ts_z taking precedence, or null when the choice is
            /// empty.
            /// </summary>
            public object GetValue() {
                if ((this.ts_z != null)) {
                    return this.ts_z;
                }
                else if ((this.ts_o != null)) {
                    return this.ts_o;
                }
                return null;
            }
            
            /// <summary>
            /// Null when empty; tsType.ToString turns that into "".
            /// </summary>
            public override string ToString() {
                if ((this.ts_z != null)) {
                    return this.ts_z.ToString();
                }
                else if ((this.ts_o != null)) {
                    return this.ts_o.ToString();
                }
                return null;
            }
            
            /// <summary>
            /// Adds no level of its own: after registering _n for this object it returns the node
            /// built by the filled branch. _n itself is returned only when the choice is empty or
            /// already mapped.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)  {
                if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
                if ((_n == null)) _n = new obvaRel.Xsd.Node(){Name="_choice_0"};
                obvaRel.Xsd.Node typeNode;
                if (ctx.TryGetNode(this, out typeNode)) {
                    _n.TypeNode = typeNode;
                    return _n;
                }
                ctx.AddNode(this, _n);
                // Set before descending, so the registered _n refers to this choice even when the
                // branch node is returned instead.
                _n.ValueObj = this;
                if ((this.ts_z != null)) {
                    return this.ts_z.ToNode(new obvaRel.Xsd.Node(){Name="ts_z", Label="TS pro fáze typu Z (zpracování)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBGT.htm", Description="Pokyny a poznámky: Obsahuje informace o odběru krve důležité pro objednatele" +
                                    " a jeho klinický systém (vyřazení dárce, započítání odběru, nestandardní průběh" +
                                    " odběru)", ValueObj=this.ts_z, MinOccurs=0, MaxOccurs=1}, ctx);
                }
                else if ((this.ts_o != null)) {
                    return this.ts_o.ToNode(new obvaRel.Xsd.Node(){Name="ts_o", Label="TS pro fáze typu O (objednávky)", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description="Pokyny a poznámky: Obsahuje objednávku k odběru (standardní odběr)", ValueObj=this.ts_o, MinOccurs=0, MaxOccurs=1}, ctx);
                }
                return _n;
            }
        }
    }
}
