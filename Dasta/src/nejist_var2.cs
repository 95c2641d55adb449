namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class nejist_var2 {
        
        private nejist_var2T_nejist_n t_nejist_nField;
        
        private bool t_nejist_nFieldSpecified;
        
        private string h_nejist_nField;
        
        private string k_anal_nField;
        
        private nejist_var2T_nejist_v t_nejist_vField;
        
        private bool t_nejist_vFieldSpecified;
        
        private string h_nejist_vField;
        
        private string k_anal_vField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nejist_var2T_nejist_n t_nejist_n {
            get {
                return this.t_nejist_nField;
            }
            set {
                this.t_nejist_nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool t_nejist_nSpecified {
            get {
                return this.t_nejist_nFieldSpecified;
            }
            set {
                this.t_nejist_nFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string h_nejist_n {
            get {
                return this.h_nejist_nField;
            }
            set {
                this.h_nejist_nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string k_anal_n {
            get {
                return this.k_anal_nField;
            }
            set {
                this.k_anal_nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nejist_var2T_nejist_v t_nejist_v {
            get {
                return this.t_nejist_vField;
            }
            set {
                this.t_nejist_vField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool t_nejist_vSpecified {
            get {
                return this.t_nejist_vFieldSpecified;
            }
            set {
                this.t_nejist_vFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string h_nejist_v {
            get {
                return this.h_nejist_vField;
            }
            set {
                this.h_nejist_vField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string k_anal_v {
            get {
                return this.k_anal_vField;
            }
            set {
                this.k_anal_vField = value;
            }
        }
    }
}
