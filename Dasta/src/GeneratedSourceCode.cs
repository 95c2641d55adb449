namespace Dasta
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("lp_zp", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class CareItem
    {
        
        private string klic_nclpField;
        
        private string nclpnazlpkField;

        private string lclpnazevlp1Field;

        private string lclpnazevlp2Field;

        private string nclpsyst32Field;

        private string nclpkomp32Field;

        private string nclpdrvl32Field;

        private string nclpjednField;

        private string lclpjednlField;

        private string lclpprepfakField;

        private string nclpproc32Field;

        private string lclpmat32lField;

        private string lclpodb_do32lField;

        private string lclpodb_mnjField;

        private string lclpanal_mnjField;

        private string lclpodbpoznField;

        private string lclpklin_infoField;

        private string lclptransportField;

        private string lclpintozjtField;

        private string lclppaupoznField;

        private string lclpstbpoznField;

        private string lclpdosrField;

        private string lclpdossField;

        private string lclpdosodezpoznField;

        private string lclpodezrField;

        private string lclpodezsField;

        private string lclptextlpField;

        private string lclpmez_standField;

        private string lclpmez_stanhField;

        private string lclppokpac1Field;

        private string lclppokpac2Field;

        private string lclppokpac3Field;

        private string lclppokodd1Field;

        private string lclppokodd2Field;

        private string lclppokodd3Field;
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string klic_nclp
        {
            get
            {
                return this.klic_nclpField;
            }
            set
            {
                this.klic_nclpField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpnazlpk
        {
            get
            {
                return this.nclpnazlpkField;
            }
            set
            {
                this.nclpnazlpkField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpnazevlp1
        {
            get
            {
                return this.lclpnazevlp1Field;
            }
            set
            {
                this.lclpnazevlp1Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpnazevlp2
        {
            get
            {
                return this.lclpnazevlp2Field;
            }
            set
            {
                this.lclpnazevlp2Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpsyst32
        {
            get
            {
                return this.nclpsyst32Field;
            }
            set
            {
                this.nclpsyst32Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpkomp32
        {
            get
            {
                return this.nclpkomp32Field;
            }
            set
            {
                this.nclpkomp32Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpdrvl32
        {
            get
            {
                return this.nclpdrvl32Field;
            }
            set
            {
                this.nclpdrvl32Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpjedn
        {
            get
            {
                return this.nclpjednField;
            }
            set
            {
                this.nclpjednField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpjednl
        {
            get
            {
                return this.lclpjednlField;
            }
            set
            {
                this.lclpjednlField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpprepfak
        {
            get
            {
                return this.lclpprepfakField;
            }
            set
            {
                this.lclpprepfakField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string nclpproc32
        {
            get
            {
                return this.nclpproc32Field;
            }
            set
            {
                this.nclpproc32Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpmat32l
        {
            get
            {
                return this.lclpmat32lField;
            }
            set
            {
                this.lclpmat32lField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpodb_do32l
        {
            get
            {
                return this.lclpodb_do32lField;
            }
            set
            {
                this.lclpodb_do32lField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpodb_mnj
        {
            get
            {
                return this.lclpodb_mnjField;
            }
            set
            {
                this.lclpodb_mnjField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpanal_mnj
        {
            get
            {
                return this.lclpanal_mnjField;
            }
            set
            {
                this.lclpanal_mnjField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpodbpozn
        {
            get
            {
                return this.lclpodbpoznField;
            }
            set
            {
                this.lclpodbpoznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpklin_info
        {
            get
            {
                return this.lclpklin_infoField;
            }
            set
            {
                this.lclpklin_infoField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclptransport
        {
            get
            {
                return this.lclptransportField;
            }
            set
            {
                this.lclptransportField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpintozjt
        {
            get
            {
                return this.lclpintozjtField;
            }
            set
            {
                this.lclpintozjtField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppaupozn
        {
            get
            {
                return this.lclppaupoznField;
            }
            set
            {
                this.lclppaupoznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpstbpozn
        {
            get
            {
                return this.lclpstbpoznField;
            }
            set
            {
                this.lclpstbpoznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpdosr
        {
            get
            {
                return this.lclpdosrField;
            }
            set
            {
                this.lclpdosrField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpdoss
        {
            get
            {
                return this.lclpdossField;
            }
            set
            {
                this.lclpdossField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpdosodezpozn
        {
            get
            {
                return this.lclpdosodezpoznField;
            }
            set
            {
                this.lclpdosodezpoznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpodezr
        {
            get
            {
                return this.lclpodezrField;
            }
            set
            {
                this.lclpodezrField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpodezs
        {
            get
            {
                return this.lclpodezsField;
            }
            set
            {
                this.lclpodezsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclptextlp
        {
            get
            {
                return this.lclptextlpField;
            }
            set
            {
                this.lclptextlpField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpmez_stand
        {
            get
            {
                return this.lclpmez_standField;
            }
            set
            {
                this.lclpmez_standField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclpmez_stanh
        {
            get
            {
                return this.lclpmez_stanhField;
            }
            set
            {
                this.lclpmez_stanhField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokpac1
        {
            get
            {
                return this.lclppokpac1Field;
            }
            set
            {
                this.lclppokpac1Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokpac2
        {
            get
            {
                return this.lclppokpac2Field;
            }
            set
            {
                this.lclppokpac2Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokpac3
        {
            get
            {
                return this.lclppokpac3Field;
            }
            set
            {
                this.lclppokpac3Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokodd1
        {
            get
            {
                return this.lclppokodd1Field;
            }
            set
            {
                this.lclppokodd1Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokodd2
        {
            get
            {
                return this.lclppokodd2Field;
            }
            set
            {
                this.lclppokodd2Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string lclppokodd3
        {
            get
            {
                return this.lclppokodd3Field;
            }
            set
            {
                this.lclppokodd3Field = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("lph", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ExaminationHeader
    {
        
        private lphsb[] lphsbField;
        
        private LphType typ_s_lphField;
        
        private string duvodField;

        private string verze_lpField;

        private string start_hesloField;

        private string dat_vbField;
        
        [XmlElementAttribute("lphsb")]
        public lphsb[] lphsb
        {
            get
            {
                return this.lphsbField;
            }
            set
            {
                this.lphsbField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public LphType typ_s_lph
        {
            get
            {
                return this.typ_s_lphField;
            }
            set
            {
                this.typ_s_lphField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string duvod
        {
            get
            {
                return this.duvodField;
            }
            set
            {
                this.duvodField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string verze_lp
        {
            get
            {
                return this.verze_lpField;
            }
            set
            {
                this.verze_lpField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string start_heslo
        {
            get
            {
                return this.start_hesloField;
            }
            set
            {
                this.start_hesloField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dat_vb
        {
            get
            {
                return this.dat_vbField;
            }
            set
            {
                this.dat_vbField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class lphsb
    {
        
        private priloha prilohaField;
        
        private int_pril[] int_prilField;
        
        private string oznaceniField;
        
        public priloha priloha
        {
            get
            {
                return this.prilohaField;
            }
            set
            {
                this.prilohaField = value;
            }
        }
        
        [XmlElementAttribute("int_pril")]
        public int_pril[] int_pril
        {
            get
            {
                return this.int_prilField;
            }
            set
            {
                this.int_prilField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string oznaceni
        {
            get
            {
                return this.oznaceniField;
            }
            set
            {
                this.oznaceniField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class priloha
    {
        
        private string zdrojField;
        
        private string typField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string zdroj
        {
            get
            {
                return this.zdrojField;
            }
            set
            {
                this.zdrojField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class int_pril
    {
        
        private string nazevField;
        
        private string jm_sbField;
        
        private int_prilEncode encodeField;
        
        private string typField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string nazev
        {
            get
            {
                return this.nazevField;
            }
            set
            {
                this.nazevField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string jm_sb
        {
            get
            {
                return this.jm_sbField;
            }
            set
            {
                this.jm_sbField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public int_prilEncode encode
        {
            get
            {
                return this.encodeField;
            }
            set
            {
                this.encodeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                this.typField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("ehk", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class Referral
    {
        
        private priloha prilohaField;
        
        private int_pril[] int_prilField;
        
        private EhkType typ_s_ehkField;
        
        private string spec_systField;
        
        private string kod_k_cField;
        
        public priloha priloha
        {
            get
            {
                return this.prilohaField;
            }
            set
            {
                this.prilohaField = value;
            }
        }
        
        [XmlElementAttribute("int_pril")]
        public int_pril[] int_pril
        {
            get
            {
                return this.int_prilField;
            }
            set
            {
                this.int_prilField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public EhkType typ_s_ehk
        {
            get
            {
                return this.typ_s_ehkField;
            }
            set
            {
                this.typ_s_ehkField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string spec_syst
        {
            get
            {
                return this.spec_systField;
            }
            set
            {
                this.spec_systField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string kod_k_c
        {
            get
            {
                return this.kod_k_cField;
            }
            set
            {
                this.kod_k_cField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("ilc", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ClinicalNote
    {
        
        private lc[] lcField;
        
        [XmlElementAttribute("lc")]
        public lc[] lc
        {
            get
            {
                return this.lcField;
            }
            set
            {
                this.lcField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class lc
    {
        
        private priloha prilohaField;
        
        private int_pril[] int_prilField;
        
        private LcType typ_s_lcField;
        
        private string vyznamField;
        
        private string verze_puvField;
        
        private string verze_aktField;
        
        private string ciselnikField;
        
        public priloha priloha
        {
            get
            {
                return this.prilohaField;
            }
            set
            {
                this.prilohaField = value;
            }
        }
        
        [XmlElementAttribute("int_pril")]
        public int_pril[] int_pril
        {
            get
            {
                return this.int_prilField;
            }
            set
            {
                this.int_prilField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public LcType typ_s_lc
        {
            get
            {
                return this.typ_s_lcField;
            }
            set
            {
                this.typ_s_lcField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string vyznam
        {
            get
            {
                return this.vyznamField;
            }
            set
            {
                this.vyznamField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string verze_puv
        {
            get
            {
                return this.verze_puvField;
            }
            set
            {
                this.verze_puvField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string verze_akt
        {
            get
            {
                return this.verze_aktField;
            }
            set
            {
                this.verze_aktField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string ciselnik
        {
            get
            {
                return this.ciselnikField;
            }
            set
            {
                this.ciselnikField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("ip", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class InsuredPerson
    {
        
        private string rodcisField;

        private string jmenoField;

        private string prijmeniField;

        private string titul_predField;

        private string titul_zaField;

        private dat_dn dat_dnField;

        private dat_de dat_deField;

        private string sexField;

        private string rod_prijmField;

        private string jine_iduField;

        private ipi_o ipi_oField;

        private ipi_v ipi_vField;

        private Party[] aField;

        private BodyMeasures[] hField;

        private VisitRecord2 pvField;

        private InsuranceRecord[] pField;

        private EmploymentProfile nField;

        private Report uField;

        private Annotation[] anField;

        private Conclusion ocField;

        private DiagnosisList dgField;

        private MedicineList leField;

        private MedicineReport lekField;

        private PrescriptionRecord pnField;

        private Request auField;

        private Invoice[] faField;

        private Report2[] zField;

        private Validation vField;

        private LabOrder[] loField;

        private Document[] zonField;

        private ConflictReport[] loi_pField;

        private CompanyInfo xxField;

        private string id_pacField;
        
        public string rodcis
        {
            get
            {
                return this.rodcisField;
            }
            set
            {
                this.rodcisField = value;
            }
        }
        
        public string jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }

        public string prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }

        public string titul_pred
        {
            get
            {
                return this.titul_predField;
            }
            set
            {
                this.titul_predField = value;
            }
        }

        public string titul_za
        {
            get
            {
                return this.titul_zaField;
            }
            set
            {
                this.titul_zaField = value;
            }
        }

        public dat_dn dat_dn
        {
            get
            {
                return this.dat_dnField;
            }
            set
            {
                this.dat_dnField = value;
            }
        }

        public dat_de dat_de
        {
            get
            {
                return this.dat_deField;
            }
            set
            {
                this.dat_deField = value;
            }
        }

        public string sex
        {
            get
            {
                return this.sexField;
            }
            set
            {
                this.sexField = value;
            }
        }

        public string rod_prijm
        {
            get
            {
                return this.rod_prijmField;
            }
            set
            {
                this.rod_prijmField = value;
            }
        }

        public string jine_idu
        {
            get
            {
                return this.jine_iduField;
            }
            set
            {
                this.jine_iduField = value;
            }
        }

        public ipi_o ipi_o
        {
            get
            {
                return this.ipi_oField;
            }
            set
            {
                this.ipi_oField = value;
            }
        }

        public ipi_v ipi_v
        {
            get
            {
                return this.ipi_vField;
            }
            set
            {
                this.ipi_vField = value;
            }
        }

        [XmlElementAttribute("a")]
        public Party[] a
        {
            get
            {
                return this.aField;
            }
            set
            {
                this.aField = value;
            }
        }

        [XmlElementAttribute("h")]
        public BodyMeasures[] h
        {
            get
            {
                return this.hField;
            }
            set
            {
                this.hField = value;
            }
        }

        public VisitRecord2 pv
        {
            get
            {
                return this.pvField;
            }
            set
            {
                this.pvField = value;
            }
        }

        [XmlElementAttribute("p")]
        public InsuranceRecord[] p
        {
            get
            {
                return this.pField;
            }
            set
            {
                this.pField = value;
            }
        }

        public EmploymentProfile n
        {
            get
            {
                return this.nField;
            }
            set
            {
                this.nField = value;
            }
        }

        public Report u
        {
            get
            {
                return this.uField;
            }
            set
            {
                this.uField = value;
            }
        }
        
        [XmlElementAttribute("an")]
        public Annotation[] an
        {
            get
            {
                return this.anField;
            }
            set
            {
                this.anField = value;
            }
        }
        
        public Conclusion oc
        {
            get
            {
                return this.ocField;
            }
            set
            {
                this.ocField = value;
            }
        }
        
        public DiagnosisList dg
        {
            get
            {
                return this.dgField;
            }
            set
            {
                this.dgField = value;
            }
        }
        
        public MedicineList le
        {
            get
            {
                return this.leField;
            }
            set
            {
                this.leField = value;
            }
        }
        
        public MedicineReport lek
        {
            get
            {
                return this.lekField;
            }
            set
            {
                this.lekField = value;
            }
        }
        
        public PrescriptionRecord pn
        {
            get
            {
                return this.pnField;
            }
            set
            {
                this.pnField = value;
            }
        }

        public Request au
        {
            get
            {
                return this.auField;
            }
            set
            {
                this.auField = value;
            }
        }

        [XmlElementAttribute("fa")]
        public Invoice[] fa
        {
            get
            {
                return this.faField;
            }
            set
            {
                this.faField = value;
            }
        }

        [XmlElementAttribute("z")]
        public Report2[] z
        {
            get
            {
                return this.zField;
            }
            set
            {
                this.zField = value;
            }
        }

        public Validation v
        {
            get
            {
                return this.vField;
            }
            set
            {
                this.vField = value;
            }
        }

        [XmlElementAttribute("lo")]
        public LabOrder[] lo
        {
            get
            {
                return this.loField;
            }
            set
            {
                this.loField = value;
            }
        }

        [XmlElementAttribute("zon")]
        public Document[] zon
        {
            get
            {
                return this.zonField;
            }
            set
            {
                this.zonField = value;
            }
        }

        [XmlElementAttribute("loi_p")]
        public ConflictReport[] loi_p
        {
            get
            {
                return this.loi_pField;
            }
            set
            {
                this.loi_pField = value;
            }
        }

        public CompanyInfo xx
        {
            get
            {
                return this.xxField;
            }
            set
            {
                this.xxField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string id_pac
        {
            get
            {
                return this.id_pacField;
            }
            set
            {
                this.id_pacField = value;
            }
        }

        
	    public NotifyingValueEntry GetParameter(string klic_nclp)
	    {
		    if (this.Lo.LabItems == null)
			    this.Lo.LabItems = new NotifyingValueEntry[0];
		    NotifyingValueEntry lip = this.Lo.LabItems.FirstOrDefault(o => o.klic_nclp == klic_nclp);
		    if (lip == null)
		    {
			    lip = new NotifyingValueEntry { klic_nclp = klic_nclp };
			    
				this.Lo.LabItems = new[] { lip }.Union(this.Lo.LabItems).ToArray();
		    }

		    return lip;
	    }

	    [XmlIgnore]
        public global::Dasta.LabOrder Lo
	    {
		    get
		    {
			    if (this.lo == null || this.lo.Length == 0)
				    this.lo = new[] { new LabOrder { LabItems = new NotifyingValueEntry[0], OrderItems = new SampleGroup[0] } };

			    return this.lo[0];
		    }
	    }

		[XmlIgnore]
		public global::Dasta.Document Zon
		{
			get
			{
				if (this.zon == null || this.zon.Length == 0)
					this.zon = new[] { new Document { dat_du = new IssueDate{ Value = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")}, oznaceni_z = "" } };

				return this.zon[0];
			}
		}

	    [XmlIgnore]
	    public string Zp
	    {
		    get
		    {
			    if (this.pv == null || this.pv.Item == null)
				    this.pv = new VisitRecord2 { Item = new global::Dasta.InsuranceRecord() };

			    return ((global::Dasta.InsuranceRecord)this.pv.Item).kodpoj;
		    }
		    set
		    {
				if (this.pv == null || this.pv.Item == null)
					this.pv = new VisitRecord2 { Item = new global::Dasta.InsuranceRecord() };

				((global::Dasta.InsuranceRecord)this.pv.Item).kodpoj = value;
		    }
	    }

	    [XmlIgnore]
	    public string Rc
	    {
		    get
		    {
			    if (this.pv == null || this.pv.Item == null)
				    this.pv = new VisitRecord2 { Item = new global::Dasta.InsuranceRecord() };

			    return ((global::Dasta.InsuranceRecord)this.pv.Item).cispoj;
		    }
		    set
		    {
				if (this.pv == null || this.pv.Item == null)
					this.pv = new VisitRecord2 { Item = new global::Dasta.InsuranceRecord() };

				((global::Dasta.InsuranceRecord)this.pv.Item).cispoj = value;
		    }
	    }

	    [XmlIgnore]
	    public bool Muz
	    {
		    get { return this.sex == "M"; }
		    set { if (value) this.sex = "M"; }
	    }

	    [XmlIgnore]
	    public bool Zena
	    {
		    get { return this.sex == "F"; }
		    set { if (value) this.sex = "F"; }
	    }
		[XmlIgnore]
	    private global::Dasta.dat_dn _dat_dn
	    {
			get { return this.dat_dn;}
			set { this.dat_dn = value; }
	    }
		[XmlIgnore]
	    public DateTime? DatumNarozeni
	    {
		    get { return _dat_dn != null ? DateTime.ParseExact(_dat_dn.Value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null; }
		    set 
			{
				if (value.HasValue)
				{
					_dat_dn = new dat_dn();
					_dat_dn.formatSpecified = true;
					_dat_dn.format = dat_dnFormat.Day;
					_dat_dn.Value = value.Value.ToString("yyyy-MM-dd");
				}
			    else _dat_dn = null;
			}
	    }
	}

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class dat_dn
    {
        
        private dat_dnFormat formatField;
        
        private bool formatFieldSpecified;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public dat_dnFormat format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool formatSpecified
        {
            get
            {
                return this.formatFieldSpecified;
            }
            set
            {
                this.formatFieldSpecified = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class dat_de
    {
        
        private dat_deFormat formatField;
        
        private bool formatFieldSpecified;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public dat_deFormat format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool formatSpecified
        {
            get
            {
                return this.formatFieldSpecified;
            }
            set
            {
                this.formatFieldSpecified = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ipi_o
    {
        
        private string nem_cisField;
        
        private string kat_pacField;
        
        private string cis_chorField;
        
        private string cis_isField;
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string nem_cis
        {
            get
            {
                return this.nem_cisField;
            }
            set
            {
                this.nem_cisField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string kat_pac
        {
            get
            {
                return this.kat_pacField;
            }
            set
            {
                this.kat_pacField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string cis_chor
        {
            get
            {
                return this.cis_chorField;
            }
            set
            {
                this.cis_chorField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string cis_is
        {
            get
            {
                return this.cis_isField;
            }
            set
            {
                this.cis_isField = value;
            }
        }
    }
}
