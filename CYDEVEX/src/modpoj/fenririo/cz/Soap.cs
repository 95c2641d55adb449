namespace CYDEVEX.modpoj.fenririo.cz {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SoapSoap", Namespace="http://tempuri.org/")]
    public partial class Soap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Soap() {
            this.Url = "http://modpoj.fenririo.cz/proxyb2bvzp/Default.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckRc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrubehPojisteni CheckRc(string rc, System.DateTime kDatu) {
            object[] results = this.Invoke("CheckRc", new object[] {
                        rc,
                        kDatu});
            return ((PrubehPojisteni)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckRc(string rc, System.DateTime kDatu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckRc", new object[] {
                        rc,
                        kDatu}, callback, asyncState);
        }
        
        /// <remarks/>
        public PrubehPojisteni EndCheckRc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PrubehPojisteni)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckStavKapitace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StavKapitace CheckStavKapitace(string rc, System.DateTime kDatu) {
            object[] results = this.Invoke("CheckStavKapitace", new object[] {
                        rc,
                        kDatu});
            return ((StavKapitace)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckStavKapitace(string rc, System.DateTime kDatu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckStavKapitace", new object[] {
                        rc,
                        kDatu}, callback, asyncState);
        }
        
        /// <remarks/>
        public StavKapitace EndCheckStavKapitace(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StavKapitace)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class PrubehPojisteni {
        
        /// <remarks/>
        public string Rc;
        
        /// <remarks/>
        public string Zp;
        
        /// <remarks/>
        public string Ddpp;
        
        /// <remarks/>
        public System.DateTime KDatu;
        
        /// <remarks/>
        public int Stav;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class StavKapitace {
        
        /// <remarks/>
        public string Rc;
        
        /// <remarks/>
        public string Zp;
        
        /// <remarks/>
        public string Ddpp;
        
        /// <remarks/>
        public string Icp;
        
        /// <remarks/>
        public string Icz;
        
        /// <remarks/>
        public string Nazev;
        
        /// <remarks/>
        public System.DateTime KDatu;
        
        /// <remarks/>
        public int Stav;
    }
}
