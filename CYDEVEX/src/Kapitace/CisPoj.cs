namespace CYDEVEX.Kapitace {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    [System.SerializableAttribute()]
    public partial class kapitacniRegistrace {
        
        /// <remarks/>
        public string cisloPojistence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime kDatu;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kDatuSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    [System.SerializableAttribute()]
    public partial class kodNazevTyp {
        
        /// <remarks/>
        public string kod;
        
        /// <remarks/>
        public string nazev;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    [System.SerializableAttribute()]
    public partial class kodZkratkaTyp {
        
        /// <remarks/>
        public string kod;
        
        /// <remarks/>
        public string zkratka;
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    [System.SerializableAttribute()]
    public partial class kapitaceTyp {
        
        /// <remarks/>
        public string cisloPojistence;
        
        /// <remarks/>
        public string ICZ;
        
        /// <remarks/>
        public string ICP;
        
        /// <remarks/>
        public string nazevSZZ;
        
        /// <remarks/>
        public kodZkratkaTyp zdravotniPojistovna;
        
        /// <remarks/>
        public kodNazevTyp odbornost;
        
        /// <remarks/>
        public kodNazevTyp uzemniPracoviste;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumRegistrace;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "4.4.1.9729-7196a277")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/InfoRegPojKeKapitaciB2B")]
    [System.SerializableAttribute()]
    public partial class kapitacniRegistraceResponse {
        
        /// <remarks/>
        public kapitaceTyp kapitace;
        
        /// <remarks/>
        public StavVyrizeniPozadavkuTyp stavVyrizeniPozadavku;
    }
}
