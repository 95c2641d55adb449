namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vro", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ReportEnvelope {
        
        private Names nazvyField;
        
        private TextBlock textField;
        
        private priloha[] prilohaField;
        
        private int_pril[] int_prilField;

        [System.Xml.Serialization.XmlElementAttribute("nazvy")]
        public Names Titles {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("text")]
        public TextBlock Body {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("priloha")]
        public priloha[] priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("int_pril")]
        public int_pril[] int_pril {
            get {
                return this.int_prilField;
            }
            set {
                this.int_prilField = value;
            }
        }
    }
}
