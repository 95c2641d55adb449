/*
 * SOAP client for the contract-state query, and its message types, used the same way as the other
 * B2B clients: fill a stavSmlouvyICPICPPB2BZadost with ICP_ICPP and kDatu, set certificates or Url
 * on the client if needed, and call process. The answer holds stavSmlouvy, read as platna or
 * neplatna by name, and the shared request state. XmlSerializer leaves a field at its default when
 * its element is absent, so a missing stavSmlouvy still reads as platna; check
 * stavVyrizeniPozadavku before trusting it.
 */
namespace CYDEVEX {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Client of the insurer's B2B service that tells the state of the contract of a workplace
    /// (ICP, or ICPP of a prescriber) on a date.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="stavSmlouvyICPICPPB2BBinding", Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")]
    public partial class stavSmlouvyICPICPPB2B : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public stavSmlouvyICPICPPB2B() {
            // Every instance starts at this endpoint; reassigning Url before process sends the
            // same request elsewhere.
            this.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/stavSmlouvyICPICPPB2B";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("process", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("stavSmlouvyICPICPPB2BOdpoved", Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")]
        public stavSmlouvyICPICPPB2BOdpoved process([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")] stavSmlouvyICPICPPB2BZadost stavSmlouvyICPICPPB2BZadost) {
            // The Bare style sends the request object as the body element itself, with no wrapper.
            // ICP_ICPP is an int, so it goes as plain digits, and kDatu goes as a date with no
            // time part.
            object[] results = this.Invoke("process", new object[] {
                        stavSmlouvyICPICPPB2BZadost});
            // The single returned element. A SOAP fault has already surfaced from Invoke as
            // SoapException before this cast.
            return ((stavSmlouvyICPICPPB2BOdpoved)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")]
    [System.SerializableAttribute()]
    public partial class stavSmlouvyICPICPPB2BZadost {
        
        /// <remarks/>
        public int ICP_ICPP;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime kDatu;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")]
    [System.SerializableAttribute()]
    public partial class stavSmlouvyICPICPPB2BOdpoved {
        
        /// <remarks/>
        public stavSmlouvyTyp stavSmlouvy;
        
        /// <remarks/>
        public StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/stavSmlouvyICPICPPB2B")]
    public enum stavSmlouvyTyp {
        
        /// <remarks/>
        platna,
        
        /// <remarks/>
        neplatna,
    }
}
