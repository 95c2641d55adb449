namespace CYDEVEX.Avizo {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Kind of the subject a message notice is about: a health-care facility (ICZ) or its
    /// workplace (ICP).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gem.com/b2b/wss/2")]
    public enum TypSubjektuTyp {
        
        /// <remarks/>
        ICZ,
        
        /// <remarks/>
        ICP,
    }
}
