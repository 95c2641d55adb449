/*
 * Represents one node with two optional integer counts and two child lists, and moves it between
 * XML, schema validation, an action-based diff model, deep copies and a generic Node tree.
 * Deserialize reads the two attributes and then the two lists in a fixed order, and Serialize
 * writes them back in that same order. Property setters set each child's __Parent and raise change
 * notices through NotifyPropertyChanged, which also informs TreeExtensions listeners. GetActions
 * diffs this instance against a newer one into document actions, and ProcessDocumentAction applies
 * such actions by path. CopyTo and ToNode each take a context that records visited instances, so a
 * shared or cyclic object is not walked twice.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;

using obvaRel.Xsd.AtomicTypes;
using System.Numerics;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    [DataContractAttribute(Name = "nkrpbypassType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    public class nkrpbypassType : INativeSerializable, IValidatable, IVersioned<nkrpbypassType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Both lists are assigned through their property setters, so they start empty rather than
        /// null and already have the ListChanged hook that parents added items.
        /// ProcessDocumentAction's insert branch calls AddRange on them directly.
        /// </summary>
        public nkrpbypassType() {
            this.pouzity_step = new BindingList<pouzity_stepType>();
            this.prov_perif_anastomoza = new BindingList<prov_perif_anastomozaType>();
            InitDefaults();
        }

        /// <summary>
        /// Sets nothing, so both lists stay null. GetActions uses an instance built this way as an
        /// empty baseline to diff against.
        /// </summary>
        public nkrpbypassType(bool initDefaults) {
            if(initDefaults)
                InitDefaults();
        }

        /// restores initial default values defined in scheme
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Backing delegate for the PropertyChanged event. NotifyPropertyChanged reads it directly
        /// instead of raising the event.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged1;

        /// <summary>
        /// Add and remove use a compare-exchange loop: combine with the current delegate, and store
        /// the result only if no other thread changed the field in between. Otherwise the loop
        /// retries, so concurrent subscriptions are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add{
                PropertyChangedEventHandler handler = this.PropertyChanged1;
                PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, handler3, handler2);
                }
                while (handler != handler2);}

            remove{
                PropertyChangedEventHandler handler = this.PropertyChanged1;
                PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, handler3, handler2);
                }
                while (handler != handler2);}
        }

        /// <summary>
        /// An exception from a subscriber is traced and swallowed, so the TreeExtensions notice
        /// after the try block is still sent.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if(PropertyChanged1 != null)
                    PropertyChanged1(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes and child elements, not the enclosing tag, which
        /// SerializeAsElement or a parent supplies. Attributes come first, then all pouzity_step
        /// items, then all prov_perif_anastomoza items, the order Deserialize requires. A null list
        /// writes nothing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(tep_stepy), "tep_stepy", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(zil_stepy), "zil_stepy", "");
            INativeSerializable o;
            if(pouzity_step != null)
                foreach (pouzity_stepType item in pouzity_step) {
                    o = item;
                    XmlUtil.WriteSerializableElement(xw, o, "pouzity_step", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
                }
            if(prov_perif_anastomoza != null)
                foreach (prov_perif_anastomozaType item in prov_perif_anastomoza) {
                    o = item;
                    XmlUtil.WriteSerializableElement(xw, o, "prov_perif_anastomoza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
                }
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nkrpbypassType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// matching end tag. Problems are added to the reader as exceptions rather than thrown, so
        /// parsing continues past them.
        /// </summary>
        public static nkrpbypassType Deserialize(XmlReaderEx xr) {
            HashSet<string> expectedNodes;
            if(xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name, and unqualified attributes have an empty
                // namespace. So tep_stepy is checked as ":tep_stepy". Namespace declarations and
                // XML Schema instance attributes are never reported.
                expectedNodes = new HashSet<string>{":tep_stepy", ":zil_stepy"};
                do{
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&  xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedNodes.Contains(xr.NamespaceURI + ":" +xr.LocalName)){
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 495});
                    }
                } while(xr.MoveToNextAttribute());
            }
            nkrpbypassType o = new nkrpbypassType();
            // Each attribute parse runs inside xr.Try, along with the schema line number that goes
            // with the error reports.
            if (xr.MoveToAttribute("tep_stepy", ""))
                xr.Try(()=>{o.tep_stepy = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 508);
            if (xr.MoveToAttribute("zil_stepy", ""))
                xr.Try(()=>{o.zil_stepy = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 513);
            // Moves back from the attributes to the element, so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            // For an empty element, both lists keep the empty instances made by the default
            // constructor.
            if(xr.IsEmptyElement) {
                xr.ObjectParsingStart(o);
            }
            else {
                // Depth is saved before entering the children so that error recovery can skip to
                // this element's end tag, which is at the same depth.
                int elementLevel = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                BindingList<pouzity_stepType> b = new BindingList<pouzity_stepType>();
                // All pouzity_step items must come before any prov_perif_anastomoza item. A
                // pouzity_step appearing after a prov_perif_anastomoza ends both loops and is
                // handled by the unexpected-node branch below.
                while(pouzity_stepType.CanDeserialize(xr, "pouzity_step", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    b.Add(pouzity_stepType.Deserialize(xr));
                }
                o.pouzity_step = b;
                BindingList<prov_perif_anastomozaType> b1 = new BindingList<prov_perif_anastomozaType>();
                while(prov_perif_anastomozaType.CanDeserialize(xr, "prov_perif_anastomoza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    b1.Add(prov_perif_anastomozaType.Deserialize(xr));
                }
                o.prov_perif_anastomoza = b1;
                // The reader should now be on this element's end tag. If not, an error is recorded
                // and reading skips ahead. For example, with the element at depth 3 and a stray
                // child at depth 4, reads continue until the depth-3 end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 495});
                    while(xr.Read() && xr.Depth != elementLevel) {}
                }
            }
            // Consumes the end tag, or the empty element itself, so the parent's loop sees the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// check if the current node matches the xml element and namespace
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
            // Text, whitespace or end-tag nodes fail the node-type check, which is what ends the
            // callers' collection loops.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;

        }

        /// <summary>
        /// Runs the before hook, then the children, then the attribute range checks, then the final
        /// context check. When calledFromDerived is true, both hooks are skipped so a derived
        /// type's Validate can call this one without running them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived )
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidatePouzity_step(ctx, path);
            ValidateProv_perif_anastomoza(ctx, path);
            ValidateTep_stepy(ctx, path);
            ValidateZil_stepy(ctx, path);

            if(!calledFromDerived )
                ctx.Validate(this, path, anonymous);
        }

        public void ValidatePouzity_step(ValidationContext ctx, string path = null) {
            if(pouzity_step != null && pouzity_step.Count() > 0) {
                int occurrence = 0;
                foreach (IValidatable val in pouzity_step) {
                    // The path uses a 1-based position and the index argument is 0-based.
                    // Arguments are evaluated left to right, so for the second item under "root"
                    // the path is "root/Q{…}pouzity_step[2]" with index 1, and only then is
                    // occurrence incremented. A null path yields a path starting at "Q{".
                    val.Validate(ctx, (path == null ? "" : (path+"/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pouzity_step[" + (occurrence+1) + "]", false, false, occurrence++);
                }
            }
        }

        public void ValidateProv_perif_anastomoza(ValidationContext ctx, string path = null) {
            if(prov_perif_anastomoza != null && prov_perif_anastomoza.Count() > 0) {
                int occurrence = 0;
                foreach (IValidatable val in prov_perif_anastomoza) {
                    // Same path and index scheme as ValidatePouzity_step, applied to
                    // prov_perif_anastomoza items.
                    val.Validate(ctx, (path == null ? "" : (path+"/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}prov_perif_anastomoza[" + (occurrence+1) + "]", false, false, occurrence++);
                }
            }
        }

        public void ValidateTep_stepy(ValidationContext ctx, string path = null) {
            if(tep_stepy != null) {
                if(!( tep_stepy >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@tep_stepy]", "MinInclusive", "0", this.tep_stepy, this.tep_stepy) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 508});
                if(!( tep_stepy <= 10))
                    ctx.AddViolation(new SchemaViolation(path + "[@tep_stepy]", "MaxInclusive", "10", this.tep_stepy, this.tep_stepy) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 508});
            }
        }

        /// <summary>
        /// Same rules as ValidateTep_stepy: null is skipped, and values outside 0 to 10 produce one
        /// violation per bound.
        /// </summary>
        public void ValidateZil_stepy(ValidationContext ctx, string path = null) {
            if(zil_stepy != null) {
                if(!( zil_stepy >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@zil_stepy]", "MinInclusive", "0", this.zil_stepy, this.zil_stepy) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 513});
                if(!( zil_stepy <= 10))
                    ctx.AddViolation(new SchemaViolation(path + "[@zil_stepy]", "MaxInclusive", "10", this.zil_stepy, this.zil_stepy) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 513});
            }
        }

        private https___ezprava_net_xsd.BlockType Block1;

        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block { get {return Block1;} set {Block1=value;}}

        /// <summary>
        /// Created on the first read and then kept, so every read returns the same instance. There
        /// is no setter.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl = null;
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl = _AccessControl ?? new https___ezprava_net_xsd.AccessControl();
            }
        }

        /// <summary>
        /// Lazily created like AccessControl, but as a separate instance.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev = _AccessControlPrev ?? new https___ezprava_net_xsd.AccessControl();
            }
        }

        /// <summary>
        /// Matches action.Path character by character, which amounts to exact equality with
        /// "pouzity_step" (12 characters), "prov_perif_anastomoza" (21), "tep_stepy" or "zil_stepy"
        /// (9 each). A null path becomes "" and matches none of them. For the lists, only "insert"
        /// and "delete" have any effect.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if (path.Length >= 1 && path[0] == 'p') {
                if (path.Length == 12 && path[1] == 'o' && path[2] == 'u' && path[3] == 'z' && path[4] == 'i' && path[5] == 't' && path[6] == 'y' && path[7] == '_' && path[8] == 's' && path[9] == 't' && path[10] == 'e' && path[11] == 'p') {
                    if (action.ActionKind == "insert") {
                        // Insert appends the action's values and requires the list to be non-null.
                        this.pouzity_step.AddRange(action.GetValues<pouzity_stepType>());
                    }
                    else if (action.ActionKind == "delete") {
                        // Delete takes the first previous value and looks for the one current item
                        // whose GetActions against it returns no actions, meaning equal content.
                        // Single throws if no item or more than one item matches.
                        var val = (pouzity_stepType)action.PrevValue._choice_0.AnyValue[0];
                        var oldVal = pouzity_step.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        this.pouzity_step.Remove(oldVal);
                    }
                }
                else if (path.Length == 21 && path[1] == 'r' && path[2] == 'o' && path[3] == 'v' && path[4] == '_' && path[5] == 'p' && path[6] == 'e' && path[7] == 'r' && path[8] == 'i' && path[9] == 'f' && path[10] == '_' && path[11] == 'a' && path[12] == 'n' && path[13] == 'a' && path[14] == 's' && path[15] == 't' && path[16] == 'o' && path[17] == 'm' && path[18] == 'o' && path[19] == 'z' && path[20] == 'a') {
                    if (action.ActionKind == "insert") {
                        this.prov_perif_anastomoza.AddRange(action.GetValues<prov_perif_anastomozaType>());
                    }
                    else if (action.ActionKind == "delete") {
                        var val = (prov_perif_anastomozaType)action.PrevValue._choice_0.AnyValue[0];
                        var oldVal = prov_perif_anastomoza.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                        this.prov_perif_anastomoza.Remove(oldVal);
                    }
                }
            }
            else if (path.Length == 9 && path[0] == 't' && path[1] == 'e' && path[2] == 'p' && path[3] == '_' && path[4] == 's' && path[5] == 't' && path[6] == 'e' && path[7] == 'p' && path[8] == 'y') {
                // Scalar paths assign whatever the action carries, whatever its ActionKind, and go
                // through the setter so change notices fire.
                tep_stepy = action.Value._choice_0.IntegerValue;
            }
            else if (path.Length == 9 && path[0] == 'z' && path[1] == 'i' && path[2] == 'l' && path[3] == '_' && path[4] == 's' && path[5] == 't' && path[6] == 'e' && path[7] == 'p' && path[8] == 'y') {
                zil_stepy = action.Value._choice_0.IntegerValue;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other type. Null passes through and takes
        /// the creation branch.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (nkrpbypassType)newVersion);
        }

        /// <summary>
        /// With a null newVersion, the result is a create action followed by a diff from an empty
        /// instance with null lists to this one, so every set value shows up. For example,
        /// tep_stepy = 3 gives an update from null to 3. Otherwise the lists are diffed first, then
        /// each count whose nullable values differ, where null versus 0 counts as a change.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nkrpbypassType newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> ret = new List<https___ezprava_net_xsd.DocumentAction>();
            var o = this;
            if (newVersion == null) {
                o = new nkrpbypassType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(o.GetActions(ctx, newVersion));
                return ret;
            }
            ret.AddObjectCollectionUpdate(ctx, "pouzity_step", o.pouzity_step, newVersion.pouzity_step);
            ret.AddObjectCollectionUpdate(ctx, "prov_perif_anastomoza", o.prov_perif_anastomoza, newVersion.prov_perif_anastomoza);
            if (o.tep_stepy != newVersion.tep_stepy) ret.AddUpdate("tep_stepy", o.tep_stepy, newVersion.tep_stepy);
            if (o.zil_stepy != newVersion.zil_stepy) ret.AddUpdate("zil_stepy", o.zil_stepy, newVersion.zil_stepy);
            return ret;
        }

        /**c Použitý štěp */
        [Field(Label = "pouzity_step", Description = "Použitý štěp", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType:pouzity_step", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name = "pouzity_step")]
        [XmlElement(ElementName = "pouzity_step")]
        public BindingList<pouzity_stepType> pouzity_step {
            get { return _pouzity_step;}
            // Assigning the same reference returns early with no notice. A new non-null list has
            // its current items parented to this object and gets a handler that parents added
            // items and informs tree listeners. A null value still raises the notice.
            set { if( value == _pouzity_step )return;
            _pouzity_step=value;
            if(value!=null) {
                foreach (pouzity_stepType o in value){
                {o.__Parent = this;}}
                pouzity_step.ListChanged += (sender, e) => {
                    if(e.ListChangedType == ListChangedType.ItemAdded && pouzity_step[e.NewIndex] != null){pouzity_step[e.NewIndex].__Parent = this;}
                    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("pouzity_step"));};
            }
            NotifyPropertyChanged("pouzity_step");}
        }
        protected BindingList<pouzity_stepType> _pouzity_step;

        /**c Místo provedení periferních anastomóz */
        [Field(Label = "prov_perif_anastomoza", Description = "Místo provedení periferních anastomóz", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType:prov_perif_anastomoza", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [DataMember(Name = "prov_perif_anastomoza")]
        [XmlElement(ElementName = "prov_perif_anastomoza")]
        public BindingList<prov_perif_anastomozaType> prov_perif_anastomoza {
            get { return _prov_perif_anastomoza;}
            // Same setter rules as pouzity_step: early return on the same reference, parenting of
            // existing and added items, and a notice even for null.
            set { if( value == _prov_perif_anastomoza )return;
            _prov_perif_anastomoza=value;
            if(value!=null) {
                foreach (prov_perif_anastomozaType o in value){
                {o.__Parent = this;}}
                prov_perif_anastomoza.ListChanged += (sender, e) => {
                    if(e.ListChangedType == ListChangedType.ItemAdded && prov_perif_anastomoza[e.NewIndex] != null){prov_perif_anastomoza[e.NewIndex].__Parent = this;}
                    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("prov_perif_anastomoza"));};
            }
            NotifyPropertyChanged("prov_perif_anastomoza");}
        }
        protected BindingList<prov_perif_anastomozaType> _prov_perif_anastomoza;

        /**c Počet provedených periferních anastomóz tepennými štěpy */
        [DataMember(Name = "tep_stepy")]
        [Field(Label = "tep_stepy", Description = "Počet provedených periferních anastomóz tepennými štěpy", MinInclusive = 0, MaxInclusive = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType:tep_stepy", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Nullable<System.Numerics.BigInteger> tep_stepy {
            get { return _tep_stepy;}
            // Lifted nullable equality lets null-to-null and same-value assignments return early
            // without a notice.
            set { if( value == _tep_stepy )return;
            _tep_stepy=value;
            NotifyPropertyChanged("tep_stepy");}
        }
        protected System.Nullable<System.Numerics.BigInteger> _tep_stepy;

        /**c Počet provedených periferních anastomóz žilními štěpy */
        [DataMember(Name = "zil_stepy")]
        [Field(Label = "zil_stepy", Description = "Počet provedených periferních anastomóz žilními štěpy", MinInclusive = 0, MaxInclusive = 10, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType:zil_stepy", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Nullable<System.Numerics.BigInteger> zil_stepy {
            get { return _zil_stepy;}
            // Same early-return and notice behavior as tep_stepy.
            set { if( value == _zil_stepy )return;
            _zil_stepy=value;
            NotifyPropertyChanged("zil_stepy");}
        }
        protected System.Nullable<System.Numerics.BigInteger> _zil_stepy;
        private object __Parent1;

        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpbypassType:__Parent")]
        public object __Parent { get {return __Parent1;} set {__Parent1=value;}}

        /// <summary>
        /// If dest is already in ctx.DestInstances, it is returned as it is, so cycles end.
        /// Otherwise the counts are copied first, then each child is copied into the instance the
        /// context gives for that source item. A null or empty source list leaves dest's list
        /// unchanged. __Parent, Block and the access-control objects are not copied.
        /// </summary>
        public nkrpbypassType CopyTo(nkrpbypassType dest, MappingContext ctx) {
            if (! ctx.DestInstances.Add(dest)) return dest; // break cycle
            CopyToAtomic(dest);
            if(pouzity_step != null && pouzity_step.Any())
                dest.pouzity_step = pouzity_step.Select(o => o.CopyTo(ctx.GetInstance<pouzity_stepType>(o), ctx)).ToBindingList();
            if(prov_perif_anastomoza != null && prov_perif_anastomoza.Any())
                dest.prov_perif_anastomoza = prov_perif_anastomoza.Select(o => o.CopyTo(ctx.GetInstance<prov_perif_anastomozaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);

            return dest;
        }

        /// <summary>
        /// Uses a fresh context on every call. The destination comes from the default constructor,
        /// so an empty source list leaves the clone with an empty list, not null.
        /// </summary>
        public object Clone() {
            return CopyTo(new nkrpbypassType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the two counts and leaves both lists untouched.
        /// </summary>
        public nkrpbypassType CopyToAtomic(nkrpbypassType dest) {
            dest.tep_stepy = tep_stepy;
            dest.zil_stepy = zil_stepy;
            return dest;
        }

        public override string ToString() {
            string[] props = {
                pouzity_step==null ? "" : string.Join(", ", pouzity_step.Select(o => string.Format("{0}", o))),
                prov_perif_anastomoza==null ? "" : string.Join(", ", prov_perif_anastomoza.Select(o => string.Format("{0}", o))),
                string.Format("{0}", tep_stepy),
                string.Format("{0}", zil_stepy),
            };
            // Empty parts are dropped. A null count formats as "" and an empty list joins to "",
            // so tep_stepy 2 with zil_stepy null and empty lists gives "2".
            return string.Join(", ", props.Where(o => o != ""));
        }
        /// <summary>
        /// Creates a default context and node when none is passed. Counts are added before lists,
        /// unlike the XML order. List items that do not implement ITree are skipped by OfType, and
        /// Index is 0-based.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node {Name = "nkrpbypassType"};
            Node myType;
            // An instance already mapped in ctx has its earlier node's children copied instead of
            // being walked again, which stops endless recursion on cycles.
            if (ctx.TryGetNode(this, out myType)) {
                // cannot trim, because we cannot distinguish myType from other usages of nkrpbypassType
                _n.AddChildrenFromTypeNode(myType);
                return _n;
            }
            // The node is registered before recursing, so a child that refers back to this object
            // hits the branch above.
            ctx.AddNode(this, _n);
            if(tep_stepy != null){
                _n.Add(new Node{Name = "tep_stepy", Label = "tep_stepy", Description = "Počet provedených periferních anastomóz tepennými štěpy", Value=string.Format("{0}", tep_stepy), ValueObj=tep_stepy, MinOccurs=0, MaxOccurs=1});
            }
            if(zil_stepy != null){
                _n.Add(new Node{Name = "zil_stepy", Label = "zil_stepy", Description = "Počet provedených periferních anastomóz žilními štěpy", Value=string.Format("{0}", zil_stepy), ValueObj=zil_stepy, MinOccurs=0, MaxOccurs=1});
            }
            if(pouzity_step != null){
                var occurrence = 0;
                foreach (ITree o in pouzity_step.OfType<ITree>().Cast<ITree>()) {
                    _n.Add(o.ToNode(new Node{Name = "pouzity_step", Label = "pouzity_step", Description = "Použitý štěp", ValueObj = o, Index = occurrence++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                }
            }
            if(prov_perif_anastomoza != null){
                var occurrence = 0;
                foreach (ITree o in prov_perif_anastomoza.OfType<ITree>().Cast<ITree>()) {
                    _n.Add(o.ToNode(new Node{Name = "prov_perif_anastomoza", Label = "prov_perif_anastomoza", Description = "Místo provedení periferních anastomóz", ValueObj = o, Index = occurrence++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
