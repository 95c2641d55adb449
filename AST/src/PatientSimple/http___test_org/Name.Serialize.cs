/*
 * Writes a Name as XML, using the base type to write the content and adding the Name element
 * around it in SerializeAsElement.
 */
namespace PatientSimple.http___test_org {
    using System.Xml;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.ComponentModel.DataAnnotations;
    public partial class Name {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("Name", "http://test.org");
            Serialize(xw);
            xw.WriteEndElement();
        }
    }
}
