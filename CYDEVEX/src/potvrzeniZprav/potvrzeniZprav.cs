namespace CYDEVEX.potvrzeniZprav {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PotvrzeniZpravBinding", Namespace="http://www.gem.com/b2b/wss/2/potvrzeniZprav")]
    public class potvrzeniZprav : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public potvrzeniZprav() {
            this.Url = "http://localhost:7082/axis2/services/potvrzeniZprav";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.gem.com/b2b/wss/2/potvrzeniZprav/process", RequestElementName="potvrzeniZpravPozadavek", RequestNamespace="http://www.gem.com/b2b/wss/2", ResponseElementName="potvrzeniZpravOpoved", ResponseNamespace="http://www.gem.com/b2b/wss/2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("idOdpovedi")]
        public string process([System.Xml.Serialization.XmlElementAttribute("idOdpovedi")] string[] idOdpovedi, out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.Invoke("process", new object[] {
                        idOdpovedi});
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginprocess(string[] idOdpovedi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("process", new object[] {
                        idOdpovedi}, callback, asyncState);
        }
        
        public string Endprocess(System.IAsyncResult asyncResult, out StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku) {
            object[] results = this.EndInvoke(asyncResult);
            stavVyrizeniPozadavku = ((StavVyrizeniPozadavkuTyp)(results[1]));
            return ((string)(results[0]));
        }
    }
}
