namespace Dasta
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("ilb", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ExaminationGroup
    {

        private ExaminationDetail examinationField;

        private ExaminationHeader headerInfoField;

        private Referral referralNoteField;

        [System.Xml.Serialization.XmlElementAttribute("lp")]
        public ExaminationDetail Examination {
            get {
                return this.examinationField;
            }
            set {
                this.examinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lph")]
        public ExaminationHeader HeaderInfo {
            get {
                return this.headerInfoField;
            }
            set {
                this.headerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ehk")]
        public Referral ReferralNote {
            get {
                return this.referralNoteField;
            }
            set {
                this.referralNoteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("lp", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ExaminationDetail
    {

        private CareItem[] lp_zpField;

        private LpType examTypeField;

        private string duvodField;

        private string validityDateField;

        [System.Xml.Serialization.XmlElementAttribute("lp_zp")]
        public CareItem[] lp_zp {
            get {
                return this.lp_zpField;
            }
            set {
                this.lp_zpField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("typ_s_lp")]
        public LpType ExamType {
            get {
                return this.examTypeField;
            }
            set {
                this.examTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("dat_vb")]
        public string ValidityDate {
            get {
                return this.validityDateField;
            }
            set {
                this.validityDateField = value;
            }
        }
    }
}
