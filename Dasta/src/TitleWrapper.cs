namespace Dasta {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("vrp", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class TitleWrapper {
        
        private Names nazvyField;

        [System.Xml.Serialization.XmlElementAttribute("nazvy")]
        public Names Titles {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
    }
}
