/*
 * Holds one string value, vrmmn, and moves it between an XML element, a validation pass, a tree of
 * display nodes and a list of document change actions. Deserialize reads the wrapper element and
 * its child, and Serialize writes the child back. Validate requires the value to be present and 1
 * to 255 characters long. The setter raises PropertyChanged only on a real change. GetActions
 * diffs two instances into update actions that ProcessDocumentAction can later apply by path.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Threading;
namespace Dasta4 {
    [DataContract(Name = "VrmmnWrapper", Namespace = "")]
    [Field(NodeUri = "VrmmnWrapper")]
    public class VrmmnWrapper : INativeSerializable, IValidatable, IVersioned<VrmmnWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; add and remove replace it with
        /// compare-and-exchange instead of taking a lock.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_;
        
        /// <summary>
        /// Runs InitDefaults, while the bool overload with false skips it; GetActions uses that
        /// overload to get a blank baseline.
        /// </summary>
        public VrmmnWrapper() {
            InitDefaults();
        }
        
        public VrmmnWrapper(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here; virtual so a derived type can set defaults, which the default constructor
        /// and the true overload then apply.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Retry loop: combine the handler into a snapshot and publish it only if the field
            // still holds that snapshot, otherwise reload and retry, so a concurrent add or remove
            // is not overwritten.
            add {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler curr = this.PropertyChanged_;
                do {
                    prev = curr;
                    System.Delegate next = global::System.Delegate.Combine(prev, value) ;
                    curr = Interlocked.CompareExchange(ref this.PropertyChanged_, ((PropertyChangedEventHandler ) next), prev);
                }
                while (curr != (object) prev);
            }
            // Same compare-and-exchange retry as add, removing the handler from the current
            // snapshot.
            remove {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler curr = this.PropertyChanged_;
                do {
                    prev = curr;
                    System.Delegate next = global::System.Delegate.Remove(prev, value) ;
                    curr = Interlocked.CompareExchange(ref this.PropertyChanged_, ((PropertyChangedEventHandler ) next), prev);
                }
                while (curr != (object) prev);
            }
        }
        
        /// <summary>
        /// Calls the handlers, catching and tracing any exception so a failing subscriber does not
        /// abort the setter, then passes the same event to NotifyListener in every case;
        /// CallerMemberName supplies the name, e.g. vrmmn from its setter.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (this.PropertyChanged_ != null) this.PropertyChanged_(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception x) {
                Trace.WriteLine(x.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the vrmmn child in its namespace; the enclosing element is left to the
        /// caller or to SerializeAsElement.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, vrmmn, "vrmmn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ;
        }
        
        /// <summary>
        /// Wraps the Serialize output in a VrmmnWrapper element with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("VrmmnWrapper", "") ;
            this.Serialize(xw) ;
            xw.WriteEndElement() ;
        }
        
        /// <summary>
        /// Expects the reader on the wrapper's start element and leaves it on the node after that
        /// element. Problems are recorded on the reader through AddException instead of being
        /// thrown, so parsing goes on and a partly filled object is returned.
        /// </summary>
        public static VrmmnWrapper Deserialize(XmlReaderEx xr) {
            VrmmnWrapper o = new VrmmnWrapper();
            // Namespace declarations and XML Schema instance attributes are accepted on the first
            // attribute; any other namespace is reported as unexpected.
            if (xr.MoveToFirstAttribute()) {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                    xr.AddException(new UnexpectedAttributeException(xr));
            }
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the wrapper element, used below to skip stray content up to the
                // wrapper's own end tag.
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the child is absent, vrmmn stays null and Validate later reports it as
                // Required.
                if (xr.IsElement("vrmmn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // A nil child leaves vrmmn null; otherwise Try reads the text and records any
                    // failure together with the schema location passed to it.
                    if (!(xr.SkipNill())) {
                        xr.Try(() => {
                                    o.vrmmn = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1446);
                    }
                }
                // The reader should now be on the wrapper's end tag; if not, the node is reported
                // and reading continues until the reader is back at the wrapper's depth, which is
                // its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr)) ;
                    while (xr.Read() && (xr.Depth != xrDepth));
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element in the else branch, before
            // ObjectParsingEnd closes the object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace;
        /// attribute and text nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// When calledFromDerived is true, the derived type's Validate makes the before and after
        /// context calls, so they are skipped here and do not run twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous) ;
            this.ValidateVrmmn(ctx, path) ;
            if (!(calledFromDerived)) ctx.Validate(this, path, anonymous) ;
        }
        
        /// <summary>
        /// Null yields one Required violation; otherwise the length must be 1 to 255. For example,
        /// an empty string gives MinLength with actual length 0, and a 300-character string gives
        /// MaxLength with 300.
        /// </summary>
        public void ValidateVrmmn(ValidationContext ctx, string path = null) {
            if (this.vrmmn != null) {
                if (this.vrmmn.Length < 1) ctx.AddViolation(new SchemaViolation(((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmmn") 
                                    + ""), "MinLength", "1", this.vrmmn.Length, this.vrmmn) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1446});
                if (this.vrmmn.Length > 255) ctx.AddViolation(new SchemaViolation(((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmmn") 
                                    + ""), "MaxLength", "255", this.vrmmn.Length, this.vrmmn) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1446});
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmmn", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1446});
        }
        
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
        
        private AccessControl _AccessControl;
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            get {
                // Created on first read, so the getter never returns null.
                return (_AccessControl ?? (_AccessControl = new AccessControl()));
            }
        }
        
        private AccessControl _AccessControlPrev;
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                return (_AccessControlPrev ?? (_AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies an action only when its Path is exactly vrmmn, compared character by character,
        /// and takes the action value's string; a null or other path changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            String path = (action.Path ?? "");
            if ((((((((path.Length == 5) 
                        && (path[0] == 'v')) 
                        && (path[1] == 'r')) 
                        && (path[2] == 'm')) 
                        && (path[3] == 'm')) 
                        && (path[4] == 'n')))) {
                this.vrmmn = action.Value._choice_0.StringValue;
                return ;
            }
        }
        
        /// <summary>
        /// Untyped entry point; an argument that is not a VrmmnWrapper makes the cast throw
        /// InvalidCastException, while null passes through as the create case.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            return this.GetActions(ctx, ((VrmmnWrapper) (newVersion)));
        }
        
        /// <summary>
        /// Generate document actions for given IVersioned object. Use newVersion = null for create actions.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, VrmmnWrapper newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            // The current instance is the old version, and newVersion is the state it is compared
            // with.
            VrmmnWrapper oldVersion___cast = this;
            // Create case: a blank instance built without defaults is diffed against this. For
            // example, vrmmn "abc" yields a create action followed by an update from null to
            // "abc".
            if (newVersion == null) {
                oldVersion___cast = new VrmmnWrapper(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion___cast.GetActions(ctx, newVersion));
                return actions;
            }
            // String inequality compares contents, so only a changed value, including a change to
            // or from null, produces an update.
            if (oldVersion___cast.vrmmn != newVersion.vrmmn) {
                actions.AddUpdate("vrmmn", oldVersion___cast.vrmmn, newVersion.vrmmn) ;
            }
            return actions;
        }
        
        protected String _vrmmn;
        
        [DataMember(Name = "vrmmn")]
        [XmlElement(ElementName = "vrmmn")]
        [MaxLength(255)]
        [Field(Label = "mikroskopický nález", MinLength = 1, MaxLength = 255, Description = "pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=\"https://www.dastacr.cz/dasta/hyper" +
            "text/DSABY.htm#vrmmn_pok\">vrmmn - pokyny</a> Dle situace.", Required = true, Optional = false, NodeUri = "VrmmnWrapper:vrmmn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vrmmn {
            get {
                return _vrmmn;
            }
            set {
                // Assigning the same text raises no event.
                if (value != _vrmmn) {
                    _vrmmn = value;
                    NotifyPropertyChanged();
                }
            }
            
        }
        
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "VrmmnWrapper:__Parent")]
        public Object __Parent { get; set; }
        
        /// <summary>
        /// A null or empty vrmmn is filtered out before joining, so it adds nothing to the text.
        /// </summary>
        public override string ToString() {
            String[] arr = new String [] {(vrmmn ?? "")};
            return LinqUtil.Join(arr.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display node for this object, using ctx as a map from objects to nodes; a new
        /// context and a node named VrmmnWrapper are created when none is given.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name="VrmmnWrapper"};
            Node n;
            // If this object is already mapped, the children of its existing node are copied into
            // _n instead of being built again, so an object reached twice is expanded once.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before children are added, so a later lookup of this object in the same
            // mapping finds it.
            ctx.AddNode(this, _n);
            // The child shows an empty string for a null value while ValueObj keeps the raw value;
            // MinOccurs and MaxOccurs of 1 mark it as required and single.
            _n.Add(new Node() {Name="vrmmn", Label="mikroskopický nález", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description="pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=\"https://www.dastacr.cz/dasta/" +
                "hypertext/DSABY.htm#vrmmn_pok\">vrmmn - pokyny</a> Dle situace.", Value=(vrmmn ?? ""), ValueObj=vrmmn, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
