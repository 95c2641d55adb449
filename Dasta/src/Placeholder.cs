namespace Dasta
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("ihe", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class Placeholder
    {
    }
}
