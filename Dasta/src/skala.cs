namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class skala {
        
        private string s1Field;
        
        private string s2Field;
        
        private string s3Field;
        
        private string s4Field;
        
        private string s5Field;
        
        private string s6Field;
        
        private string s7Field;
        
        private string s8Field;
        
        private string interpret_g_zField;
        
        private skalaTyp typField;
        
        private bool typFieldSpecified;
        
        private string atributField;
        
        private string udalostField;
        
        private string algoritmusField;
        
        private skalaS_hodn_o s_hodn_oField;
        
        private bool s_hodn_oFieldSpecified;
        
        private skalaT_hodn_o t_hodn_oField;
        
        private bool t_hodn_oFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("s1")]
        public string ScaleCode1 {
            get {
                return this.s1Field;
            }
            set {
                this.s1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s2")]
        public string ScaleCode2 {
            get {
                return this.s2Field;
            }
            set {
                this.s2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s3")]
        public string ScaleCode3 {
            get {
                return this.s3Field;
            }
            set {
                this.s3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s4")]
        public string ScaleCode4 {
            get {
                return this.s4Field;
            }
            set {
                this.s4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s5")]
        public string ScaleCode5 {
            get {
                return this.s5Field;
            }
            set {
                this.s5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s6")]
        public string ScaleCode6 {
            get {
                return this.s6Field;
            }
            set {
                this.s6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s7")]
        public string ScaleCode7 {
            get {
                return this.s7Field;
            }
            set {
                this.s7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s8")]
        public string ScaleCode8 {
            get {
                return this.s8Field;
            }
            set {
                this.s8Field = value;
            }
        }

        public string interpret_g_z {
            get {
                return this.interpret_g_zField;
            }
            set {
                this.interpret_g_zField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public skalaTyp Kind {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KindSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string atribut {
            get {
                return this.atributField;
            }
            set {
                this.atributField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string udalost {
            get {
                return this.udalostField;
            }
            set {
                this.udalostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string algoritmus {
            get {
                return this.algoritmusField;
            }
            set {
                this.algoritmusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public skalaS_hodn_o s_hodn_o {
            get {
                return this.s_hodn_oField;
            }
            set {
                this.s_hodn_oField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool s_hodn_oSpecified {
            get {
                return this.s_hodn_oFieldSpecified;
            }
            set {
                this.s_hodn_oFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public skalaT_hodn_o t_hodn_o {
            get {
                return this.t_hodn_oField;
            }
            set {
                this.t_hodn_oField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool t_hodn_oSpecified {
            get {
                return this.t_hodn_oFieldSpecified;
            }
            set {
                this.t_hodn_oFieldSpecified = value;
            }
        }
    }
}
