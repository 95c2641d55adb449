#pragma warning disable 1591

namespace fenbeLix.selvenia.cz {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Proxy of the payment web service: payments, pro forma invoices and stored invoices of an
    /// account, the caller known by its client certificate (ClientCertificates).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="belroLixServiceSoap", Namespace="http://tempuri.org/")]
    public partial class belroLixService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public belroLixService() {
            this.Url = "https://ws.selvenia.example/belroLixService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrehledPlateb", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrehledPlateb GetPrehledPlateb() {
            object[] results = this.Invoke("GetPrehledPlateb", new object[0]);
            return ((PrehledPlateb)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrehledPlatebEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrehledPlateb GetPrehledPlatebEx(string icp) {
            object[] results = this.Invoke("GetPrehledPlatebEx", new object[] {
                        icp});
            return ((PrehledPlateb)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VystavProFormaFakturu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VystavProFormaFakturu(string ic, string nazevFirmy, string sidloFirmy, decimal castkaKUhrade) {
            this.Invoke("VystavProFormaFakturu", new object[] {
                        ic,
                        nazevFirmy,
                        sidloFirmy,
                        castkaKUhrade});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UlozFakturu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UlozFakturu(System.Guid id, string ic, string nazevFirmy, string sidloFirmy, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] faktura) {
            this.Invoke("UlozFakturu", new object[] {
                        id,
                        ic,
                        nazevFirmy,
                        sidloFirmy,
                        faktura});
        }
    }
}

#pragma warning restore 1591
