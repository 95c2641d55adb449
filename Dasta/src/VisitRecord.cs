namespace Dasta
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("idu", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class VisitRecord
    {

        private StayRecords stayField;

        [System.Xml.Serialization.XmlElementAttribute("nr")]
        public StayRecords Stay {
            get {
                return this.stayField;
            }
            set {
                this.stayField = value;
            }
        }
    }
}
