namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vrs_h", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class SummaryItem {
        
        private string hodnota1_klicField;
        
        private string hodnota1_textField;
        
        private vrs_hPriznak2_kvant priznak2_kvantField;
        
        private bool priznak2_kvantFieldSpecified;
        
        private string hodnota2_cisloField;
        
        private string hodnota2_klicField;

        private string hodnota2_textField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hodnota1_klic {
            get {
                return this.hodnota1_klicField;
            }
            set {
                this.hodnota1_klicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hodnota1_text {
            get {
                return this.hodnota1_textField;
            }
            set {
                this.hodnota1_textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vrs_hPriznak2_kvant priznak2_kvant {
            get {
                return this.priznak2_kvantField;
            }
            set {
                this.priznak2_kvantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priznak2_kvantSpecified {
            get {
                return this.priznak2_kvantFieldSpecified;
            }
            set {
                this.priznak2_kvantFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hodnota2_cislo {
            get {
                return this.hodnota2_cisloField;
            }
            set {
                this.hodnota2_cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hodnota2_klic {
            get {
                return this.hodnota2_klicField;
            }
            set {
                this.hodnota2_klicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hodnota2_text {
            get {
                return this.hodnota2_textField;
            }
            set {
                this.hodnota2_textField = value;
            }
        }
    }
}
