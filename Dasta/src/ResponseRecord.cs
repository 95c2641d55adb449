namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vrr", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ResponseRecord {
        
        private TextBlock textField;
        
        private string rad_zahlaviField;
        
        private string rad_patyField;
        
        private string poc_stranField;
        
        private vrrAutorizace autorizaceField;

        [System.Xml.Serialization.XmlElementAttribute("text")]
        public TextBlock Body {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("rad_zahlavi", DataType="NMTOKEN")]
        public string HeaderRow {
            get {
                return this.rad_zahlaviField;
            }
            set {
                this.rad_zahlaviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string rad_paty {
            get {
                return this.rad_patyField;
            }
            set {
                this.rad_patyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string poc_stran {
            get {
                return this.poc_stranField;
            }
            set {
                this.poc_stranField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vrrAutorizace autorizace {
            get {
                return this.autorizaceField;
            }
            set {
                this.autorizaceField = value;
            }
        }
    }
}
