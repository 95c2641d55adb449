namespace Dasta
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("is", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ClaimDocument
    {

        private Communication headerField;

        private Observation[] osField;

        private Party summaryField;

        private object[] itemsField;

        private string companyIdField;

        private string providerNumberField;

        private string practiceIdField;

        private string doctorIdField;

        private string careProviderCodeField;

        private string oddelField;

        private string insuranceApprovalField;

        private string recordTypeField;

        private string sr_poisField;

        private string recordCodeField;

        private string sr_lekarField;

        [System.Xml.Serialization.XmlElementAttribute("as")]
        public Communication Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("os")]
        public Observation[] os {
            get {
                return this.osField;
            }
            set {
                this.osField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("a")]
        public Party Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ilb", typeof(ExaminationGroup))]
        [System.Xml.Serialization.XmlElementAttribute("ivv", typeof(Invoice))]
        [System.Xml.Serialization.XmlElementAttribute("ilc", typeof(ClinicalNote))]
        [System.Xml.Serialization.XmlElementAttribute("text", typeof(TextBlock))]
        [System.Xml.Serialization.XmlElementAttribute("ip", typeof(InsuredPerson))]
        [System.Xml.Serialization.XmlElementAttribute("idu", typeof(VisitRecord))]
        [System.Xml.Serialization.XmlElementAttribute("ihe", typeof(Placeholder))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ico", DataType="NMTOKEN")]
        public string CompanyId {
            get {
                return this.companyIdField;
            }
            set {
                this.companyIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("icz", DataType="NMTOKEN")]
        public string ProviderNumber {
            get {
                return this.providerNumberField;
            }
            set {
                this.providerNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("icp", DataType="NMTOKEN")]
        public string PracticeId {
            get {
                return this.practiceIdField;
            }
            set {
                this.practiceIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("icl", DataType="NMTOKEN")]
        public string DoctorId {
            get {
                return this.doctorIdField;
            }
            set {
                this.doctorIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("pcz", DataType="NMTOKEN")]
        public string CareProviderCode {
            get {
                return this.careProviderCodeField;
            }
            set {
                this.careProviderCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string oddel {
            get {
                return this.oddelField;
            }
            set {
                this.oddelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("oavl", DataType="NMTOKEN")]
        public string InsuranceApproval {
            get {
                return this.insuranceApprovalField;
            }
            set {
                this.insuranceApprovalField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("sr_typ", DataType="NMTOKEN")]
        public string RecordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string sr_pois {
            get {
                return this.sr_poisField;
            }
            set {
                this.sr_poisField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("sr_kod", DataType="NMTOKEN")]
        public string RecordCode {
            get {
                return this.recordCodeField;
            }
            set {
                this.recordCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string sr_lekar {
            get {
                return this.sr_lekarField;
            }
            set {
                this.sr_lekarField = value;
            }
        }

        [XmlIgnore]
        public InsuredPerson Person
        {
            get
            {
                if (Items == null || Items.Length == 0) Items = new InsuredPerson[] { new InsuredPerson() };
                return (InsuredPerson)Items[0];
            }
        }
    }
}
