#pragma warning disable 1591

namespace fenbeLix.selvenia.cz {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Proxy of the eZprava web service: messages between accounts, time stamps and the user
    /// search. The caller is known by its client certificate (ClientCertificates).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="eZpravaServiceSoap", Namespace="http://tempuri.org/")]
    public partial class eZpravaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public eZpravaService() {
            this.Url = "https://ws.selvenia.example/eZpravaService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendMessage([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] recipientCert) {
            this.Invoke("SendMessage", new object[] {
                        data,
                        recipientCert});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ListMessagesEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] ListMessagesEx(int lastSeenId) {
            object[] results = this.Invoke("ListMessagesEx", new object[] {
                        lastSeenId});
            return ((int[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveMessageEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReceiveMessageEx(int id) {
            object[] results = this.Invoke("ReceiveMessageEx", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmMessageReception", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmMessageReception(int id) {
            this.Invoke("ConfirmMessageReception", new object[] {
                        id});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimestampHashes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TimestampHashes([System.Xml.Serialization.XmlArrayItemAttribute("base64Binary", DataType="base64Binary")] byte[][] hashes) {
            this.Invoke("TimestampHashes", new object[] {
                        hashes});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchActiveUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("base64Binary", DataType="base64Binary")]
        public byte[][] SearchActiveUsers(string cn, bool exactMatch) {
            object[] results = this.Invoke("SearchActiveUsers", new object[] {
                        cn,
                        exactMatch});
            return ((byte[][])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchCertByHash", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SearchCertByHash([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] hash) {
            object[] results = this.Invoke("SearchCertByHash", new object[] {
                        hash});
            return ((byte[])(results[0]));
        }
    }
}

#pragma warning restore 1591
