namespace CYDEVEX {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.1.0.8000-736b5b66")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OverPrukazPojistenceB2BBinding", Namespace="http://xmlns.dranovik.cz/OverPrukazPojistenceB2B")]
    public partial class OverPrukazPojistenceB2B : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public OverPrukazPojistenceB2B() {
            this.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/OverPrukazPojistenceB2B";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("process", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("OverPrukazPojistenceB2BOdpoved", Namespace="http://xmlns.dranovik.cz/OverPrukazPojistenceB2B")]
        public odpovedB2B process([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xmlns.dranovik.cz/OverPrukazPojistenceB2B")] pozadavekB2B OverPrukazPojistenceB2BPozadavek) {
            object[] results = this.Invoke("process", new object[] {
                        OverPrukazPojistenceB2BPozadavek});
            return ((odpovedB2B)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginprocess(pozadavekB2B OverPrukazPojistenceB2BPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("process", new object[] {
                        OverPrukazPojistenceB2BPozadavek}, callback, asyncState);
        }
        
        /// <remarks/>
        public odpovedB2B Endprocess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((odpovedB2B)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.1.0.8000-736b5b66")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/OverPrukazPojistenceB2B")]
    [System.SerializableAttribute()]
    public partial class pozadavekB2B {
        
        /// <remarks/>
        public string cisloPrukazu;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime kDatu;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kDatuSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.1.0.8000-736b5b66")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/OverPrukazPojistenceB2B")]
    [System.SerializableAttribute()]
    public partial class odpovedB2B {
        
        /// <remarks/>
        public string cisloPrukazu;
        
        /// <remarks/>
        public string priznak;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPlatnosti;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumPlatnostiSpecified;
        
        /// <remarks/>
        public string platnost;
        
        /// <remarks/>
        public StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku;
    }
}
