namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    
#if WinRT
using Windows.UI.Xaml.Data;
#endif
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
#if EntityFramework
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#endif
    using System.Diagnostics;
    using System.Numerics;
    using System.Threading;


    [DataContractAttribute(Name="polozkaCiselnikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
    [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:polozkaCiselnikaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
    public class polozkaCiselnikaType: ICloneable, INativeSerializable, INotifyPropertyChanged, ITree, IValidatable, IVersioned<polozkaCiselnikaType>, IVersioned, IProcessActions {
        
        public polozkaCiselnikaType() {
            InitDefaults();
        }
        
        public polozkaCiselnikaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        [field:NonSerialized()]
        private PropertyChangedEventHandler PropertyChangedField;
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = this.PropertyChangedField;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(Delegate.Combine(assumed, value)));
                    handler = Interlocked.CompareExchange(ref this.PropertyChangedField, newHandler, assumed);
                } while ((handler != assumed));
            }
            remove {
                PropertyChangedEventHandler handler = this.PropertyChangedField;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(Delegate.Remove(assumed, value)));
                    handler = Interlocked.CompareExchange(ref this.PropertyChangedField, newHandler, assumed);
                } while ((handler != assumed));
            }
        }
        
        /// <summary>Metoda notifikuje, ze doslo ke zmene nektere z property</summary>
        protected void NotifyPropertyChanged([CallerMemberName()]string propertyName = "") {
            try {
                if (PropertyChangedField != null) PropertyChangedField(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(kod), "kod", "");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("polozkaCiselnikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static polozkaCiselnikaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            polozkaCiselnikaType o;
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> knownAttributes = new HashSet<string>() {
                        ":kod"
                    };
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (!knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 410});
                    }
                } while (xr.MoveToNextAttribute());
            }
            o = new polozkaCiselnikaType();

            // Attributes
            if (xr.MoveToAttribute("kod", "")) xr.Try(()=>o.kod = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 411);

            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int entryDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // No content elements expected
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 410});
                    while (((xr.Read() 
                                && (xr.Depth != entryDepth)))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>Returns true, if the node on the reader conforms to the parameters and can be deserialized</summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>Validates object against XML  Schema. Various constraint violations are added to the validation context.</summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKod(ctx, path);
            if ((!calledFromDerived)) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.kod.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.kod.ToString(), @"\D", string.Empty).Length > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.kod.ToString(), @"\D", string.Empty).Length, this.kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 411});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 411});
        }
        
        [XmlIgnore()]
        #if EntityFramework
        [NotMapped]
        #endif
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.BlockField;
            }
            set {
                BlockField = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType BlockField;
        
        #if EntityFramework
        [NotMapped]
        #endif
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }
        
        #if EntityFramework
        [NotMapped]
        #endif
        [XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }
        
        [field:NonSerialized()]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [field:NonSerialized()]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>Process single document action</summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
            if (((path.Length == 3) 
                        && ((path[0] == 'k') 
                        && ((path[1] == 'o') && (path[2] == 'd'))))) {
                this.kod = action.Value._choice_0.IntegerValue.Value;
                return;
            }
        }
        
        /// <summary>Vrati akce, ktere je treba provest, aby se tento objekt stal identickym s druhym</summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((polozkaCiselnikaType)(newVersion)));
        }
        
        /// <summary>Vrati akce, ktere je treba provest, aby se tento objekt stal identickym s druhym</summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, polozkaCiselnikaType newVersion) {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            polozkaCiselnikaType prev = this;
            if ((newVersion == null)) {
                prev = new polozkaCiselnikaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }
            if (prev.kod != newVersion.kod) actions.AddUpdate("kod", prev.kod, newVersion.kod);
            return actions;
        }
        
        protected System.Nullable<BigInteger> _kod;
        
        [Field(Label="kod", Description="Kód číselníkové položky", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:polozkaCiselnikaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name="kod")]
        public System.Nullable<BigInteger> kod {
            get {
                return this._kod;
            }
            set {
                BigInteger? tmp = value;
                BigInteger? tmp_0 = this._kod;
                if ((tmp != tmp_0)) {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }
        
        private object __ParentField;
        
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        #if EntityFramework
        [NotMapped()]
        #endif
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:polozkaCiselnikaType:__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                __ParentField = value;
            }
        }
        
        public polozkaCiselnikaType CopyTo(polozkaCiselnikaType dest, MappingContext ctx) {
            if ((!ctx.DestInstances.Add(dest))) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new polozkaCiselnikaType(), new MappingContext());
        }
        
        public polozkaCiselnikaType CopyToAtomic(polozkaCiselnikaType dest) {
            dest.kod = this.kod;
            return dest;
        }
        
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join((new string[] {
                        this.kod + ""}).Where((o => (o != ""))), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {Name="polozkaCiselnikaType"};
            obvaRel.Xsd.Node prevNode;
            if (ctx.TryGetNode(this, out prevNode)) {
                _n.AddChildrenFromTypeNode(prevNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {
                        Name="kod", Label="kod", Description="Kód číselníkové položky", Value=this.kod + "", ValueObj=this.kod, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
