namespace Dasta
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("nr", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class StayRecords
    {

        private StayEntry[] entriesField;

        [System.Xml.Serialization.XmlArrayAttribute("nrh")]
        [System.Xml.Serialization.XmlArrayItemAttribute("nrhh", IsNullable=false)]
        public StayEntry[] Entries {
            get {
                return this.entriesField;
            }
            set {
                this.entriesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("nrhh", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class StayEntry
    {


        private Treatment[] nrhiField;

        private string procedureGroupField;

        private string institutionIdField;

        private string providerCodeField;

        private string departmentCodeField;

        private string hpochField;

        private string admissionValidityField;

        [System.Xml.Serialization.XmlElementAttribute("nrhi")]
        public Treatment[] nrhi {
            get {
                return this.nrhiField;
            }
            set {
                this.nrhiField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hobd", DataType="NMTOKEN")]
        public string ProcedureGroup {
            get {
                return this.procedureGroupField;
            }
            set {
                this.procedureGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hico", DataType="NMTOKEN")]
        public string InstitutionId {
            get {
                return this.institutionIdField;
            }
            set {
                this.institutionIdField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpcz", DataType="NMTOKEN")]
        public string ProviderCode {
            get {
                return this.providerCodeField;
            }
            set {
                this.providerCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hodd", DataType="NMTOKEN")]
        public string DepartmentCode {
            get {
                return this.departmentCodeField;
            }
            set {
                this.departmentCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hpoch {
            get {
                return this.hpochField;
            }
            set {
                this.hpochField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpocv", DataType="NMTOKEN")]
        public string AdmissionValidity {
            get {
                return this.admissionValidityField;
            }
            set {
                this.admissionValidityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("nrhi", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class Treatment
    {

        private ValueEntry2[] nrhvField;

        private string hidcisField;

        private string hcispacField;

        private string hobecField;

        private string regionCodeField;

        private string municipalityStateField;

        private nrhiHrostav hrostavField;

        private ConvictionScale examField;

        private HospitalSeverityScale hdophospField;

        private string hdapriField;

        private DispatchPriority durationField;

        private ArrivalMode priorityField;

        private string hdaprField;

        private string diagnosisGroupField;

        private HospitalReview hhosprvField;

        private string diagnosis1Field;

        private string diagnosis2Field;

        private string diagnosis3Field;

        private string diagnosis4Field;

        private string diagnosis5Field;

        private string operationDateField;

        private string otherDiagnosisField;

        private IllnessSeverity sicknessField;

        private bool sicknessFieldSpecified;

        private nrhiHdroper hdroperField;

        private bool hdroperFieldSpecified;

        private nrhiHreoper hreoperField;

        private bool hreoperFieldSpecified;
       
        private OpinionScale1 procedure1Field;

        private bool procedure1FieldSpecified;

        private OpinionScale2 procedure2Field;

        private bool procedure2FieldSpecified;

        private OpinionScale3 procedure3Field;

        private bool procedure3FieldSpecified;

        private OpinionScale4 procedure4Field;

        private bool procedure4FieldSpecified;

        private string shortStayCodeField;

        private string drgCodeField;

        private string hdappField;

        private string primaryDiagnosisCodeField;

        private string primaryDiagnosisAltField;

        private CareStay stayEndField;

        private nrhiHpodape hpodapeField;

        private string category1Field;

        private string category2Field;

        private string category3Field;

        private string category4Field;

        private string category5Field;

        private string category0Field;

        private string indicationsField;

        private string yearField;

        private string healthInsuranceSourceField;

        private string extraDiagnosisField;

        [System.Xml.Serialization.XmlElementAttribute("nrhv")]
        public ValueEntry2[] nrhv {
            get {
                return this.nrhvField;
            }
            set {
                this.nrhvField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hidcis {
            get {
                return this.hidcisField;
            }
            set {
                this.hidcisField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hcispac {
            get {
                return this.hcispacField;
            }
            set {
                this.hcispacField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hobec {
            get {
                return this.hobecField;
            }
            set {
                this.hobecField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("horp", DataType="NMTOKEN")]
        public string RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hstaobc", DataType="NMTOKEN")]
        public string MunicipalityState {
            get {
                return this.municipalityStateField;
            }
            set {
                this.municipalityStateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nrhiHrostav hrostav {
            get {
                return this.hrostavField;
            }
            set {
                this.hrostavField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hkzam")]
        public ConvictionScale Exam {
            get {
                return this.examField;
            }
            set {
                this.examField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HospitalSeverityScale hdophosp {
            get {
                return this.hdophospField;
            }
            set {
                this.hdophospField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hdapri {
            get {
                return this.hdapriField;
            }
            set {
                this.hdapriField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hduprij")]
        public DispatchPriority Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hprij")]
        public ArrivalMode Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hdapr {
            get {
                return this.hdaprField;
            }
            set {
                this.hdaprField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdgz", DataType="NMTOKEN")]
        public string DiagnosisGroup {
            get {
                return this.diagnosisGroupField;
            }
            set {
                this.diagnosisGroupField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HospitalReview hhosprv {
            get {
                return this.hhosprvField;
            }
            set {
                this.hhosprvField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg1", DataType="NMTOKEN")]
        public string Diagnosis1 {
            get {
                return this.diagnosis1Field;
            }
            set {
                this.diagnosis1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg2", DataType="NMTOKEN")]
        public string Diagnosis2 {
            get {
                return this.diagnosis2Field;
            }
            set {
                this.diagnosis2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg3", DataType="NMTOKEN")]
        public string Diagnosis3 {
            get {
                return this.diagnosis3Field;
            }
            set {
                this.diagnosis3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg4", DataType="NMTOKEN")]
        public string Diagnosis4 {
            get {
                return this.diagnosis4Field;
            }
            set {
                this.diagnosis4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg5", DataType="NMTOKEN")]
        public string Diagnosis5 {
            get {
                return this.diagnosis5Field;
            }
            set {
                this.diagnosis5Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdaop", DataType="NMTOKEN")]
        public string OperationDate {
            get {
                return this.operationDateField;
            }
            set {
                this.operationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdgo", DataType="NMTOKEN")]
        public string OtherDiagnosis {
            get {
                return this.otherDiagnosisField;
            }
            set {
                this.otherDiagnosisField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hnemnak")]
        public IllnessSeverity Sickness {
            get {
                return this.sicknessField;
            }
            set {
                this.sicknessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hnemnakSpecified {
            get {
                return this.sicknessFieldSpecified;
            }
            set {
                this.sicknessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SicknessSpecified {
            get {
                return this.sicknessFieldSpecified;
            }
            set {
                this.sicknessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nrhiHdroper hdroper {
            get {
                return this.hdroperField;
            }
            set {
                this.hdroperField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hdroperSpecified {
            get {
                return this.hdroperFieldSpecified;
            }
            set {
                this.hdroperFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nrhiHreoper hreoper {
            get {
                return this.hreoperField;
            }
            set {
                this.hreoperField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hreoperSpecified {
            get {
                return this.hreoperFieldSpecified;
            }
            set {
                this.hreoperFieldSpecified = value;
            }
        }
       
        [System.Xml.Serialization.XmlAttributeAttribute("hpoopko1")]
        public OpinionScale1 Procedure1 {
            get {
                return this.procedure1Field;
            }
            set {
                this.procedure1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hpoopko1Specified {
            get {
                return this.procedure1FieldSpecified;
            }
            set {
                this.procedure1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Procedure1Specified {
            get {
                return this.procedure1FieldSpecified;
            }
            set {
                this.procedure1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpoopko2")]
        public OpinionScale2 Procedure2 {
            get {
                return this.procedure2Field;
            }
            set {
                this.procedure2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hpoopko2Specified {
            get {
                return this.procedure2FieldSpecified;
            }
            set {
                this.procedure2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Procedure2Specified {
            get {
                return this.procedure2FieldSpecified;
            }
            set {
                this.procedure2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpoopko3")]
        public OpinionScale3 Procedure3 {
            get {
                return this.procedure3Field;
            }
            set {
                this.procedure3Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hpoopko3Specified {
            get {
                return this.procedure3FieldSpecified;
            }
            set {
                this.procedure3FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Procedure3Specified {
            get {
                return this.procedure3FieldSpecified;
            }
            set {
                this.procedure3FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpoopko4")]
        public OpinionScale4 Procedure4 {
            get {
                return this.procedure4Field;
            }
            set {
                this.procedure4Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hpoopko4Specified {
            get {
                return this.procedure4FieldSpecified;
            }
            set {
                this.procedure4FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Procedure4Specified {
            get {
                return this.procedure4FieldSpecified;
            }
            set {
                this.procedure4FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnyjip", DataType="NMTOKEN")]
        public string ShortStayCode {
            get {
                return this.shortStayCodeField;
            }
            set {
                this.shortStayCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdrg", DataType="NMTOKEN")]
        public string DrgCode {
            get {
                return this.drgCodeField;
            }
            set {
                this.drgCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string hdapp {
            get {
                return this.hdappField;
            }
            set {
                this.hdappField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg1c", DataType="NMTOKEN")]
        public string PrimaryDiagnosisCode {
            get {
                return this.primaryDiagnosisCodeField;
            }
            set {
                this.primaryDiagnosisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdg1a", DataType="NMTOKEN")]
        public string PrimaryDiagnosisAlt {
            get {
                return this.primaryDiagnosisAltField;
            }
            set {
                this.primaryDiagnosisAltField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hukhosp")]
        public CareStay StayEnd {
            get {
                return this.stayEndField;
            }
            set {
                this.stayEndField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public nrhiHpodape hpodape {
            get {
                return this.hpodapeField;
            }
            set {
                this.hpodapeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat1", DataType="NMTOKEN")]
        public string Category1 {
            get {
                return this.category1Field;
            }
            set {
                this.category1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat2", DataType="NMTOKEN")]
        public string Category2 {
            get {
                return this.category2Field;
            }
            set {
                this.category2Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat3", DataType="NMTOKEN")]
        public string Category3 {
            get {
                return this.category3Field;
            }
            set {
                this.category3Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat4", DataType="NMTOKEN")]
        public string Category4 {
            get {
                return this.category4Field;
            }
            set {
                this.category4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat5", DataType="NMTOKEN")]
        public string Category5 {
            get {
                return this.category5Field;
            }
            set {
                this.category5Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdnykat0", DataType="NMTOKEN")]
        public string Category0 {
            get {
                return this.category0Field;
            }
            set {
                this.category0Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("huhrady", DataType="NMTOKEN")]
        public string Indications {
            get {
                return this.indicationsField;
            }
            set {
                this.indicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hkrok", DataType="NMTOKEN")]
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hzdrpoj", DataType="NMTOKEN")]
        public string HealthInsuranceSource {
            get {
                return this.healthInsuranceSourceField;
            }
            set {
                this.healthInsuranceSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hdgzzz", DataType="NMTOKEN")]
        public string ExtraDiagnosis {
            get {
                return this.extraDiagnosisField;
            }
            set {
                this.extraDiagnosisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("nrhv", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ValueEntry2
    {

        private string valueDateField;

        private string valueField;

        private string valueStartField;

        [System.Xml.Serialization.XmlAttributeAttribute("hdavyk", DataType="NMTOKEN")]
        public string ValueDate {
            get {
                return this.valueDateField;
            }
            set {
                this.valueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hvyk", DataType="NMTOKEN")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("hpocvyk", DataType="NMTOKEN")]
        public string ValueStart {
            get {
                return this.valueStartField;
            }
            set {
                this.valueStartField = value;
            }
        }
    }
}
