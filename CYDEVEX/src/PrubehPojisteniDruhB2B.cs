/*
 * SOAP client for one B2B query, and the types of its messages. The caller fills a
 * prubehPojisteniDruhB2BPozadavek with cisloPojistence and kDatu, may set Url and
 * ClientCertificates on the client, then calls process, which sends the request and returns the
 * deserialized answer: prubehPojisteni with druhPojisteni, kodPojistovny, nazevPojistovny and
 * stav, plus the shared request state. PrubehPojisteni.CheckRc reads kodPojistovny and the first
 * letter of druhPojisteni only when that state is Item1 and stav is pojisten. kDatu is written as
 * an XML schema date, so its time of day never reaches the service, and pojisten and nepojisten
 * travel as their names.
 */
namespace CYDEVEX {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Client of the insurer's B2B service that tells, for an insured person's number and a date,
    /// how the person was insured then: the kind of insurance, the insurer and the state.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PrubehPojisteniDruhB2BBinding", Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
    public partial class PrubehPojisteniDruhB2B : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public PrubehPojisteniDruhB2B() {
            // Every new instance starts at this endpoint; Url is a settable property of
            // SoapHttpClientProtocol, so a caller can point the same client elsewhere before
            // calling process.
            this.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/PrubehPojisteniDruhB2B";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("process", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("prubehPojisteniDruhB2BOdpoved", Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
        public prubehPojisteniDruhB2BOdpoved process([System.Xml.Serialization.XmlElementAttribute(Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")] prubehPojisteniDruhB2BPozadavek prubehPojisteniDruhB2BPozadavek) {
            // With the Bare parameter style the request object itself becomes the SOAP body
            // element, named prubehPojisteniDruhB2BPozadavek in the service namespace, with no
            // wrapper element. Invoke sends it with the action "process", blocks until the answer
            // comes, and throws SoapException when the service returns a fault.
            object[] results = this.Invoke("process", new object[] {
                        prubehPojisteniDruhB2BPozadavek});
            // Invoke puts the return value first; here it is the only element, so results[0] is
            // the whole answer.
            return ((prubehPojisteniDruhB2BOdpoved)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
    [System.SerializableAttribute()]
    public partial class prubehPojisteniDruhB2BPozadavek {
        
        /// <remarks/>
        public string cisloPojistence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime kDatu;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
    [System.SerializableAttribute()]
    public partial class prubehPojisteniDruhB2BOdpoved {
        
        /// <remarks/>
        public prubehPojisteniTyp prubehPojisteni;
        
        /// <remarks/>
        public StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
    [System.SerializableAttribute()]
    public partial class prubehPojisteniTyp {
        
        /// <remarks/>
        public string druhPojisteni;
        
        /// <remarks/>
        public string kodPojistovny;
        
        /// <remarks/>
        public string nazevPojistovny;
        
        /// <remarks/>
        public stavTyp stav;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B")]
    public enum stavTyp {
        
        /// <remarks/>
        pojisten,
        
        /// <remarks/>
        nepojisten,
    }
}
