namespace CYDEVEX.Kapitace {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InfoRegPojKeKapitaciB2BBinding", Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    public partial class InfoRegPojKeKapitaciB2B : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public InfoRegPojKeKapitaciB2B() {
            this.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/InfoRegPojKeKapitaciB2B";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("process", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("infoRegPojKeKapitaciB2BOdpoved", Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
        public kapitacniRegistraceResponse process([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")] kapitacniRegistrace infoRegPojKeKapitaciB2BPozadavek) {
            object[] results = this.Invoke("process", new object[] {
                        infoRegPojKeKapitaciB2BPozadavek});
            return ((kapitacniRegistraceResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginprocess(kapitacniRegistrace infoRegPojKeKapitaciB2BPozadavek, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("process", new object[] {
                        infoRegPojKeKapitaciB2BPozadavek}, callback, asyncState);
        }
        
        /// <remarks/>
        public kapitacniRegistraceResponse Endprocess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((kapitacniRegistraceResponse)(results[0]));
        }
    }
}
