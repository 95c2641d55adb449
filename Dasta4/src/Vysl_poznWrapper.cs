/*
 * Holds one string value, vysl_pozn, and moves it between an XML element, a validation pass, a
 * tree of display nodes and a list of document change actions. Deserialize reads the wrapper
 * element and its child, and Serialize writes the child back. Validate only requires the value to
 * be present. The setter raises PropertyChanged only when the value changes. GetActions diffs two
 * instances into update actions that ProcessDocumentAction can later apply by path.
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
    [DataContract(Name = "Vysl_poznWrapper", Namespace = "")]
    [Field(NodeUri = "Vysl_poznWrapper")]
    public class Vysl_poznWrapper : INativeSerializable, IValidatable, IVersioned<Vysl_poznWrapper>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, swapped with compare-and-exchange by the event
        /// accessors.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_;
        
        public Vysl_poznWrapper() {
            InitDefaults();
        }
        
        /// <summary>
        /// With false, InitDefaults is skipped; GetActions builds its blank baseline this way.
        /// </summary>
        public Vysl_poznWrapper(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here; virtual so a derived type can supply defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Combines the handler into a snapshot and retries if another thread changed the field
            // first, so no concurrent registration is lost.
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
            // Mirrors add, removing the handler with the same retry loop.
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
        /// Handler exceptions are caught and traced, so the setter still completes, and
        /// NotifyListener receives the event in every case.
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
        /// Writes only the vysl_pozn child; SerializeAsElement or the caller supplies the enclosing
        /// element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, vysl_pozn, "vysl_pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ;
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("Vysl_poznWrapper", "") ;
            this.Serialize(xw) ;
            xw.WriteEndElement() ;
        }
        
        /// <summary>
        /// Starts on the wrapper's start element and finishes on the node after it. Errors go to
        /// the reader's exception list instead of being thrown, so a partly filled object can still
        /// be returned.
        /// </summary>
        public static Vysl_poznWrapper Deserialize(XmlReaderEx xr) {
            Vysl_poznWrapper o = new Vysl_poznWrapper();
            // Namespace declarations and XML Schema instance attributes are accepted on the first
            // attribute; any other is reported.
            if (xr.MoveToFirstAttribute()) {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                    xr.AddException(new UnexpectedAttributeException(xr));
            }
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Saved so stray content can be skipped back to the wrapper's own level.
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A missing child leaves vysl_pozn null, which Validate reports as Required.
                if (xr.IsElement("vysl_pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // A nil child leaves the value null; otherwise its text is read inside Try,
                    // which records any failure with the schema location passed to it.
                    if (!(xr.SkipNill())) {
                        xr.Try(() => {
                                    o.vysl_pozn = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2593);
                    }
                }
                // Any node other than the wrapper's end tag is reported, then the reader advances
                // until it returns to the wrapper's depth.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr)) ;
                    while (xr.Read() && (xr.Depth != xrDepth));
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element before the object is closed.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only a start element with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the context calls before and after, which the derived
        /// type's Validate then makes itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous) ;
            this.ValidateVysl_pozn(ctx, path) ;
            if (!(calledFromDerived)) ctx.Validate(this, path, anonymous) ;
        }
        
        /// <summary>
        /// Only presence is checked: null gives a Required violation, and any string, including an
        /// empty one, passes because no length limits are declared for this field.
        /// </summary>
        public void ValidateVysl_pozn(ValidationContext ctx, string path = null) {
            if (this.vysl_pozn != null) {
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vysl_pozn", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2593});
        }
        
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        
        private AccessControl _AccessControl;
        
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl {
            get {
                // Created on first read, so the getter never returns null.
                return (_AccessControl ?? (_AccessControl = new AccessControl()));
            }
        }
        
        private AccessControl _AccessControlPrev;
        
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get {
                return (_AccessControlPrev ?? (_AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <summary>
        /// Acts only on an action whose Path is exactly vysl_pozn, all nine characters compared; a
        /// null or different path leaves the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            String path = (action.Path ?? "");
            if ((((((((((((path.Length == 9) 
                        && (path[0] == 'v')) 
                        && (path[1] == 'y')) 
                        && (path[2] == 's')) 
                        && (path[3] == 'l')) 
                        && (path[4] == '_')) 
                        && (path[5] == 'p')) 
                        && (path[6] == 'o')) 
                        && (path[7] == 'z')) 
                        && (path[8] == 'n')))) {
                this.vysl_pozn = action.Value._choice_0.StringValue;
                return ;
            }
        }
        
        /// <summary>
        /// An argument that is not a Vysl_poznWrapper makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            return this.GetActions(ctx, ((Vysl_poznWrapper) (newVersion)));
        }
        
        /// <summary>
        /// Generate document actions for given IVersioned object. Use newVersion = null for create actions.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Vysl_poznWrapper newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            Vysl_poznWrapper oldVersion___cast = this;
            // Create case: a blank instance is diffed against this. For example, vysl_pozn "x"
            // yields a create action and then an update from null to "x".
            if (newVersion == null) {
                oldVersion___cast = new Vysl_poznWrapper(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion___cast.GetActions(ctx, newVersion));
                return actions;
            }
            // Content comparison, so identical text produces no action.
            if (oldVersion___cast.vysl_pozn != newVersion.vysl_pozn) {
                actions.AddUpdate("vysl_pozn", oldVersion___cast.vysl_pozn, newVersion.vysl_pozn) ;
            }
            return actions;
        }
        
        protected String _vysl_pozn;
        
        [DataMember(Name = "vysl_pozn")]
        [XmlElement(ElementName = "vysl_pozn")]
        [Field(Label = "poznámka k výsledku", Description = "", Required = true, Optional = false, NodeUri = "Vysl_poznWrapper:vysl_pozn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vysl_pozn {
            get {
                return _vysl_pozn;
            }
            set {
                // Equal text raises no event.
                if (value != _vysl_pozn) {
                    _vysl_pozn = value;
                    NotifyPropertyChanged();
                }
            }
            
        }
        
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "Vysl_poznWrapper:__Parent")]
        public Object __Parent { get; set; }
        
        /// <summary>
        /// A null or empty vysl_pozn is dropped before joining.
        /// </summary>
        public override string ToString() {
            String[] arr = new String [] {(vysl_pozn ?? "")};
            return LinqUtil.Join(arr.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Maps this object to a display node, creating a context and a node named Vysl_poznWrapper
        /// when none is given.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name="Vysl_poznWrapper"};
            Node n;
            // An object already in ctx is not expanded again; its existing children are copied
            // into _n.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before its child is added, so lookups during this mapping find it.
            ctx.AddNode(this, _n);
            // A null value is shown as an empty string, while ValueObj keeps the null.
            _n.Add(new Node() {Name="vysl_pozn", Label="poznámka k výsledku", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFD.htm", Value=(vysl_pozn ?? ""), ValueObj=vysl_pozn, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
