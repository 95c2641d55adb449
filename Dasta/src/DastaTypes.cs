/*
 * Plain data classes that XmlSerializer maps to and from XML elements in one shared schema
 * namespace. Each class is an anonymous schema type, so it has no named type of its own and
 * appears only as the content of the element that holds it. Public fields carry the data: fields
 * marked XmlAttribute become attributes, fields marked XmlText become the element's text, and the
 * rest become child elements. DiagnosticRecord and VisitRecord2 nest other classes, while the long
 * run of empty classes near the end map elements whose content is not modelled, so anything inside
 * them is skipped when read and is not written back.
 */
namespace Dasta
{
    using System.Xml.Serialization;

    // Element types of the DS3 (ds031901) model. Members stand only where the code names them.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class zadatel
    {
        /// <summary>
        /// Declared with the schema type NMTOKEN, so the serializer treats the value as a single
        /// name token, and text containing spaces does not fit that type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string icp;

        /// <summary>
        /// Uses the same NMTOKEN mapping as icp.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string icz;

        /// <summary>
        /// A plain string attribute, with no token restriction, unlike the two fields above.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string odb;

        /// <summary>
        /// This field has no XmlAttribute mark, so jmeno and pozn are written as child elements, in
        /// declaration order, after the attributes.
        /// </summary>
        public string jmeno;

        public string pozn;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class IssueDate
    {
        /// <summary>
        /// Written as an attribute whose text is the name of the DataUnitType member, or its
        /// XmlEnum name if the member has one.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DataUnitType typ;

        /// <summary>
        /// Holds the element's text content, which sits alongside the typ attribute on the same
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class DiagnosticRecord
    {
        /// <summary>
        /// Serialized as the child element diag, which carries a Diagnosis with its own poradi
        /// attribute and text.
        /// </summary>
        public Diagnosis diag;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Diagnosis
    {
        /// <summary>
        /// Kept as a string, so any text is accepted on read and no numeric parsing happens.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poradi;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class VisitRecord2
    {
        /// <summary>
        /// Typed as object, but the single XmlElement mapping lets only an InsuranceRecord be read
        /// or written, under the element name p.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(InsuranceRecord))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class InsuranceRecord
    {
        /// <summary>
        /// Both values are attributes kept as plain strings, and no format is checked here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodpoj;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cispoj;
    }

    /// <summary>
    /// Has no members, so the element maps to an empty object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Names
    {
    }

    /// <summary>
    /// These empty classes lack the Serializable mark that the classes above carry. That mark
    /// matters for binary serialization but not for the XmlSerializer mapping.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Annotation { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class BodyMeasures { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class CompanyInfo { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Conclusion { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ConflictReport { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class DiagnosisList { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class EmploymentProfile { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Invoice { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class MedicineList { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class MedicineReport { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class PrescriptionRecord { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ProcessStep { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ReceiptDate { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Report { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Report2 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Request { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class TextBlock { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Validation { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class autor { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ipi_v { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ktext { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class prepocet { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class ptext { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class vystavil { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class zadatel_sk { }
}
