namespace Dasta {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrb", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class DocumentRecord {
        
        private Names nazvyField;
        
        private TextBlock textField;
        
        private text_obj text_objField;
        
        private OccurrenceType typ_vznikuField;
        
        private PlaceOfOrigin misto_vznikuField;
        
        private vrbAutorizace autorizaceField;

        [XmlElementAttribute("nazvy")]
        public Names Names {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        [XmlElementAttribute("text")]
        public TextBlock Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public text_obj text_obj {
            get {
                return this.text_objField;
            }
            set {
                this.text_objField = value;
            }
        }
        
        [XmlAttributeAttribute("typ_vzniku")]
        public OccurrenceType OriginKind {
            get {
                return this.typ_vznikuField;
            }
            set {
                this.typ_vznikuField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public PlaceOfOrigin misto_vzniku {
            get {
                return this.misto_vznikuField;
            }
            set {
                this.misto_vznikuField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vrbAutorizace autorizace {
            get {
                return this.autorizaceField;
            }
            set {
                this.autorizaceField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class text_obj {
        
        private autor autorField;
        
        private ptext ptextField;
        
        private object[] itemsField;

        public autor autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public ptext ptext {
            get {
                return this.ptextField;
            }
            set {
                this.ptextField = value;
            }
        }
        
        [XmlElementAttribute("ktext", typeof(ktext))]
        [XmlElementAttribute("priloha", typeof(priloha))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrc", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ReferenceRecord {
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrd", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class DataRecord {
        
        private Names nazvyField;
        
        private DateValue dat_dvField;

        [XmlElementAttribute("nazvy")]
        public Names Names {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        [XmlElementAttribute("dat_dv")]
        public DateValue DateValue {
            get {
                return this.dat_dvField;
            }
            set {
                this.dat_dvField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("dat_dv", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class DateValue {
        
        private dat_dvFormat formatField;
        
        private string valueField;
        
        private bool formatFieldSpecified;

        [XmlAttributeAttribute()]
        public dat_dvFormat format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool formatSpecified {
            get {
                return this.formatFieldSpecified;
            }
            set {
                this.formatFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrf", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ValueRecord {
        
        private Names nazvyField;
        
        private string hodnota_kodField;
        
        private string hodnota_textField;
        
        private string poznField;
        
        private vrfS_hodn_ko s_hodn_koField;
        
        private bool s_hodn_koFieldSpecified;

        [XmlElementAttribute("nazvy")]
        public Names Names {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        public string hodnota_kod {
            get {
                return this.hodnota_kodField;
            }
            set {
                this.hodnota_kodField = value;
            }
        }
        
        public string hodnota_text {
            get {
                return this.hodnota_textField;
            }
            set {
                this.hodnota_textField = value;
            }
        }
        
        [XmlElementAttribute("pozn")]
        public string Note {
            get {
                return this.poznField;
            }
            set {
                this.poznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vrfS_hodn_ko s_hodn_ko {
            get {
                return this.s_hodn_koField;
            }
            set {
                this.s_hodn_koField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool s_hodn_koSpecified {
            get {
                return this.s_hodn_koFieldSpecified;
            }
            set {
                this.s_hodn_koFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrg", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class SourceRecord {
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class lopok {
        private string obj_mv_kodField;

        private string obj_mv_textField;

        private string upresneniField;

        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string obj_mv_kod {
            get {
                return this.obj_mv_kodField;
            }
            set {
                this.obj_mv_kodField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string obj_mv_text {
            get {
                return this.obj_mv_textField;
            }
            set {
                this.obj_mv_textField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string upresneni {
            get {
                return this.upresneniField;
            }
            set {
                this.upresneniField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrkpa", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class AgentEntry {
        
        private kvantita kvantitaField;
        
        private ValueItem[] vravField;
        
        private SubstanceItem[] vracField;
        
        private string dourceniField;
        
        private string vrmahnField;
        
        private string vrmlpnField;
        
        private string vrmzhlField;
        
        private string agens_kodField;
        
        private string agens_textField;
        
        private vrkpaDalsi_vys dalsi_vysField;
        
        private vrkpaPritomnost pritomnostField;
        
        private string druh_velicinyField;
        
        private string jednotkaField;

        public kvantita kvantita {
            get {
                return this.kvantitaField;
            }
            set {
                this.kvantitaField = value;
            }
        }
        
        [XmlElementAttribute("vrav")]
        public ValueItem[] Values {
            get {
                return this.vravField;
            }
            set {
                this.vravField = value;
            }
        }
        
        [XmlElementAttribute("vrac")]
        public SubstanceItem[] Substances {
            get {
                return this.vracField;
            }
            set {
                this.vracField = value;
            }
        }
        
        public string dourceni {
            get {
                return this.dourceniField;
            }
            set {
                this.dourceniField = value;
            }
        }
        
        [XmlElementAttribute("vrmahn")]
        public string CategoryMahn {
            get {
                return this.vrmahnField;
            }
            set {
                this.vrmahnField = value;
            }
        }
        
        [XmlElementAttribute("vrmlpn")]
        public string CategoryMlpn {
            get {
                return this.vrmlpnField;
            }
            set {
                this.vrmlpnField = value;
            }
        }
        
        [XmlElementAttribute("vrmzhl")]
        public string CategoryMzhl {
            get {
                return this.vrmzhlField;
            }
            set {
                this.vrmzhlField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string agens_kod {
            get {
                return this.agens_kodField;
            }
            set {
                this.agens_kodField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string agens_text {
            get {
                return this.agens_textField;
            }
            set {
                this.agens_textField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vrkpaDalsi_vys dalsi_vys {
            get {
                return this.dalsi_vysField;
            }
            set {
                this.dalsi_vysField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vrkpaPritomnost pritomnost {
            get {
                return this.pritomnostField;
            }
            set {
                this.pritomnostField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string druh_veliciny {
            get {
                return this.druh_velicinyField;
            }
            set {
                this.druh_velicinyField = value;
            }
        }
        
        [XmlAttributeAttribute("jednotka")]
        public string Unit {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class kvantita {
        
        private kvantitaPriznak priznakField;
        
        private string valueField;

        [XmlAttributeAttribute()]
        public kvantitaPriznak priznak {
            get {
                return this.priznakField;
            }
            set {
                this.priznakField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrav", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ValueItem {
        
        private string vl_kodField;
        
        private string vl_textField;
        
        private vravPritomnost pritomnostField;
        
        private string dodatekField;

        [XmlAttributeAttribute("vl_kod")]
        public string ItemCode {
            get {
                return this.vl_kodField;
            }
            set {
                this.vl_kodField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string vl_text {
            get {
                return this.vl_textField;
            }
            set {
                this.vl_textField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vravPritomnost pritomnost {
            get {
                return this.pritomnostField;
            }
            set {
                this.pritomnostField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dodatek {
            get {
                return this.dodatekField;
            }
            set {
                this.dodatekField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrac", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class SubstanceItem {
        
        private kvantita kvantitaField;
        
        private string latka_kodField;

        private string latka_textField;
        
        private vracHod_citlivosti hod_citlivostiField;

        public kvantita kvantita {
            get {
                return this.kvantitaField;
            }
            set {
                this.kvantitaField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string latka_kod {
            get {
                return this.latka_kodField;
            }
            set {
                this.latka_kodField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string latka_text {
            get {
                return this.latka_textField;
            }
            set {
                this.latka_textField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vracHod_citlivosti hod_citlivosti {
            get {
                return this.hod_citlivostiField;
            }
            set {
                this.hod_citlivostiField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute("vrn", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class ResultEntry {
        
        private Names nazvyField;
        
        private prepocet prepocetField;
        
        private string hodnotaField;
        
        private string jednotkaField;
        
        private nejistota nejistotaField;
        
        private skala skalaField;
        
        private string poznField;
        
        private vrnPriznak_kvant priznak_kvantField;

        [XmlElementAttribute("nazvy")]
        public Names Names {
            get {
                return this.nazvyField;
            }
            set {
                this.nazvyField = value;
            }
        }
        
        public prepocet prepocet {
            get {
                return this.prepocetField;
            }
            set {
                this.prepocetField = value;
            }
        }
        
        public string hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        [XmlElementAttribute("jednotka")]
        public string Unit {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
        
        public nejistota nejistota {
            get {
                return this.nejistotaField;
            }
            set {
                this.nejistotaField = value;
            }
        }
        
        public skala skala {
            get {
                return this.skalaField;
            }
            set {
                this.skalaField = value;
            }
        }
        
        [XmlElementAttribute("pozn")]
        public string Note {
            get {
                return this.poznField;
            }
            set {
                this.poznField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public vrnPriznak_kvant priznak_kvant {
            get {
                return this.priznak_kvantField;
            }
            set {
                this.priznak_kvantField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class skala_lok {
        
        private string s1Field;
        
        private string s2Field;
        
        private string s3Field;
        
        private string s4Field;
        
        private string s5Field;
        
        private string s6Field;
        
        private string s7Field;
        
        private string s8Field;
        
        private string interpret_g_zField;
        
        private skala_lokTyp typField;
        
        private string atributField;
        
        private string udalostField;
        
        private string algoritmusField;
        
        private skala_lokS_hodn_o s_hodn_oField;
        
        private skala_lokT_hodn_o t_hodn_oField;
        
        private bool typFieldSpecified;
        
        private bool s_hodn_oFieldSpecified;
        
        private bool t_hodn_oFieldSpecified;

        [XmlElementAttribute("s1")]
        public string Segment1 {
            get {
                return this.s1Field;
            }
            set {
                this.s1Field = value;
            }
        }
        
        [XmlElementAttribute("s2")]
        public string Segment2 {
            get {
                return this.s2Field;
            }
            set {
                this.s2Field = value;
            }
        }
        
        [XmlElementAttribute("s3")]
        public string Segment3 {
            get {
                return this.s3Field;
            }
            set {
                this.s3Field = value;
            }
        }
        
        [XmlElementAttribute("s4")]
        public string Segment4 {
            get {
                return this.s4Field;
            }
            set {
                this.s4Field = value;
            }
        }
        
        [XmlElementAttribute("s5")]
        public string Segment5 {
            get {
                return this.s5Field;
            }
            set {
                this.s5Field = value;
            }
        }
        
        [XmlElementAttribute("s6")]
        public string Segment6 {
            get {
                return this.s6Field;
            }
            set {
                this.s6Field = value;
            }
        }
        
        [XmlElementAttribute("s7")]
        public string Segment7 {
            get {
                return this.s7Field;
            }
            set {
                this.s7Field = value;
            }
        }
        
        [XmlElementAttribute("s8")]
        public string Segment8 {
            get {
                return this.s8Field;
            }
            set {
                this.s8Field = value;
            }
        }
        
        public string interpret_g_z {
            get {
                return this.interpret_g_zField;
            }
            set {
                this.interpret_g_zField = value;
            }
        }
        
        [XmlAttributeAttribute("typ")]
        public skala_lokTyp Kind {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string atribut {
            get {
                return this.atributField;
            }
            set {
                this.atributField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string udalost {
            get {
                return this.udalostField;
            }
            set {
                this.udalostField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string algoritmus {
            get {
                return this.algoritmusField;
            }
            set {
                this.algoritmusField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public skala_lokS_hodn_o s_hodn_o {
            get {
                return this.s_hodn_oField;
            }
            set {
                this.s_hodn_oField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public skala_lokT_hodn_o t_hodn_o {
            get {
                return this.t_hodn_oField;
            }
            set {
                this.t_hodn_oField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool typSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool s_hodn_oSpecified {
            get {
                return this.s_hodn_oFieldSpecified;
            }
            set {
                this.s_hodn_oFieldSpecified = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool t_hodn_oSpecified {
            get {
                return this.t_hodn_oFieldSpecified;
            }
            set {
                this.t_hodn_oFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class nejistota {
        
        private nejist_var1 nejist_var1Field;
        
        private nejist_var2 nejist_var2Field;

        public nejist_var1 nejist_var1 {
            get {
                return this.nejist_var1Field;
            }
            set {
                this.nejist_var1Field = value;
            }
        }
        
        public nejist_var2 nejist_var2 {
            get {
                return this.nejist_var2Field;
            }
            set {
                this.nejist_var2Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [XmlRootAttribute(Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class nejist_var1 {
        
        private nejist_var1T_nejist t_nejistField;
        
        private string h_nejistField;
        
        private bool t_nejistFieldSpecified;

        [XmlAttributeAttribute()]
        public nejist_var1T_nejist t_nejist {
            get {
                return this.t_nejistField;
            }
            set {
                this.t_nejistField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string h_nejist {
            get {
                return this.h_nejistField;
            }
            set {
                this.h_nejistField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool t_nejistSpecified {
            get {
                return this.t_nejistFieldSpecified;
            }
            set {
                this.t_nejistFieldSpecified = value;
            }
        }
    }
}
