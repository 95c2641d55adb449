namespace CYDEVEX.odeslaniZprav {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="OdeslaniZpravBinding", Namespace="http://www.gem.com/b2b/wss/2/odeslaniZprav")]
    public partial class odeslaniZprav : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public odeslaniZprav() {
            this.Url = "http://localhost:7082/axis2/services/odeslaniZprav";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gem.com/b2b/wss/2/odeslaniZprav/process", RequestElementName="odeslaniZpravPozadavek", RequestNamespace="http://www.gem.com/b2b/wss/2", ResponseElementName="odeslaniZpravOdpoved", ResponseNamespace="http://www.gem.com/b2b/wss/2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pozadavek")]
        public PozadavekOdpovedTyp[] process(ref string typZpravy, [System.Xml.Serialization.XmlElementAttribute("pozadavek")] PozadavekTyp[] pozadavek, out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.Invoke("process", new object[] {
                        typZpravy,
                        pozadavek});
            typZpravy = ((string)(results[1]));
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[2]));
            return ((PozadavekOdpovedTyp[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginprocess(string typZpravy, PozadavekTyp[] pozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("process", new object[] {
                        typZpravy,
                        pozadavek}, callback, asyncState);
        }
        
        /// <remarks/>
        public PozadavekOdpovedTyp[] Endprocess(System.IAsyncResult asyncResult, out string typZpravy, out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.EndInvoke(asyncResult);
            typZpravy = ((string)(results[1]));
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[2]));
            return ((PozadavekOdpovedTyp[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    [System.SerializableAttribute()]
    public partial class PozadavekTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] obsahZpravy;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string poradiPozadavku;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    [System.SerializableAttribute()]
    public partial class PozadavekOdpovedTyp {
        
        /// <remarks/>
        public string idPozadavku;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string poradiPozadavku;
    }
}
