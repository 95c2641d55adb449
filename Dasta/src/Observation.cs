namespace Dasta
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("os", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class Observation
    {

        private string contentField;

        private OsType kindField;

        [System.Xml.Serialization.XmlElementAttribute("obsah2")]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("typ")]
        public OsType Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
    }
}
