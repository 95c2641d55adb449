namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vrs", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class SummaryRecord {
        
        private Names nazvyField;
        
        private SummaryItem[] vrs_hField;
        
        private string poznField;

        [System.Xml.Serialization.XmlElementAttribute("nazvy")]
        public Names Titles {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vrs_h")]
        public SummaryItem[] SummaryItems {
            get {
                return this.vrs_hField;
            }
            set {
                this.vrs_hField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pozn")]
        public string Note {
            get {
                return this.poznField;
            }
            set {
                this.poznField = value;
            }
        }
    }
}
