namespace CYDEVEX {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// State of a B2B request, shared by the insurer's services: 1 the request was handled, 0 it
    /// was not. The numeric value is the code itself (PrubehPojisteni.Stav keeps it as int).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.dranovik.cz/B2B")]
    public enum StavVyrizeniPozadavkuTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
    }
}
