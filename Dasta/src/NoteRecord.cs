namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vrx", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class NoteRecord {
        
        private Names nazvyField;
        
        private string hodnota_ntField;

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
        
        public string hodnota_nt {
            get {
                return this.hodnota_ntField;
            }
            set {
                this.hodnota_ntField = value;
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
