namespace CYDEVEX.Avizo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AvizoBinding", Namespace="http://www.gem.com/b2b/wss/2/avizo")]
    public partial class avizo : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public avizo() {
            this.Url = "http://localhost:7082/axis2/services/avizo";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gem.com/b2b/wss/2/avizo/process", RequestElementName="avizoPozadavek", RequestNamespace="http://www.gem.com/b2b/wss/2", ResponseElementName="avizoOdpoved", ResponseNamespace="http://www.gem.com/b2b/wss/2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("avizoSeznamZprav")]
        public AvizoSeznamZpravTyp process(out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.Invoke("process", new object[0]);
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[1]));
            return ((AvizoSeznamZpravTyp)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginprocess(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("process", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public AvizoSeznamZpravTyp Endprocess(System.IAsyncResult asyncResult, out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.EndInvoke(asyncResult);
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[1]));
            return ((AvizoSeznamZpravTyp)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    [System.SerializableAttribute()]
    public partial class AvizoSeznamZpravTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("avizoZprava")]
        public AvizoZpravaTyp[] avizoZprava;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zkraceno;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zkracenoSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    [System.SerializableAttribute()]
    public partial class AvizoZpravaTyp {
        
        /// <remarks/>
        public string typZpravy;
        
        /// <remarks/>
        public string idPozadavku;
        
        /// <remarks/>
        public string idOdpovedi;
        
        /// <remarks/>
        public SubjektTyp subjekt;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    [System.SerializableAttribute()]
    public partial class SubjektTyp {
        
        /// <remarks/>
        public string idSubjektu;
        
        /// <remarks/>
        public TypSubjektuTyp typSubjektu;
    }
}
