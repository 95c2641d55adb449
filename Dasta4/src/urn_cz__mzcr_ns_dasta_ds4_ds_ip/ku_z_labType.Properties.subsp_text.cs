/*
 * Declares one part of ku_z_labType as twenty-six string properties. Each is serialized as an XML
 * attribute and as a data member with a lower-case name, and carries FieldAttribute metadata with
 * length, pattern, enumeration and required/optional rules. Every setter works the same way: it
 * compares the incoming string with its backing field by value, and only when they differ does it
 * store the string and call NotifyPropertyChanged with the property name. Fifteen setters also
 * raise a second notification named after the property plus "_RefResolver". No setter validates,
 * trims or defaults its value; the attribute rules are only metadata for other code to read.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    public partial class ku_z_labType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_z_labType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Optional free text of 1 to 55 characters. The DataAnnotations MaxLength of 55 repeats
        /// the FieldAttribute limit, so both kinds of readers see the same bound. Its setter raises
        /// only its own notification, with no "_RefResolver" companion.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="subspecifikace systému sdělované položky - text", MinLength=1, MaxLength=55, Description="pokyny: doplňující informace k specifikaci systému Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:subsp_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="subsp_text")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="subsp_text")]
        public string subsp_text {
            get {
                // The getter returns the stored field as it is, with no substitution, so an unset
                // property reads as whatever the field holds.
                return this._subsp_text;
            }
            set {
                // The C# string != compares content, not references, so assigning an equal string
                // raises no event. Null and "" count as different, so switching between them does
                // notify.
                if ((value != this._subsp_text)) {
                    this._subsp_text = value;
                    this.NotifyPropertyChanged("subsp_text");
                }
            }
        }
        
        /// <summary>
        /// Optional key of 1 to 8 characters, with MaxLength(8) matching the FieldAttribute limit.
        /// It is the first of the properties whose setter sends two notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_klic")]
        [obvaRel.Util.FieldAttribute(Label="způsob získání materiálu (vzorku) - klíč", MinLength=1, MaxLength=8, Description="pokyny: doplňující informace ke specifikaci systému Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ziskmat_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ziskmat_klic")]
        public string ziskmat_klic {
            get {
                return this._ziskmat_klic;
            }
            set {
                // Changing this key leaves ziskmat_text untouched. The two are separate fields,
                // and keeping them consistent is up to the caller.
                if ((value != this._ziskmat_klic)) {
                    this._ziskmat_klic = value;
                    this.NotifyPropertyChanged("ziskmat_klic");
                    // This second event fires after the property's own event and uses the name
                    // plus "_RefResolver", so anything bound to that derived name is told to
                    // re-read as well. If the property is renamed, this string must change too, or
                    // those listeners stop updating.
                    this.NotifyPropertyChanged("ziskmat_klic_RefResolver");
                }
            }
        }

        /// <summary>
        /// Optional text of 1 to 55 characters that FieldAttribute's description ties to
        /// ziskmat_klic. Nothing in the code links the two, and only the plain notification is
        /// raised here.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="způsob získání materiálu (vzorku) - text", MinLength=1, MaxLength=55, Description="pokyny: 1. ve vazbě na ziskmat_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nástroje.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ziskmat_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_text")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ziskmat_text")]
        public string ziskmat_text {
            get {
                return this._ziskmat_text;
            }
            set {
                if ((value != this._ziskmat_text)) {
                    this._ziskmat_text = value;
                    this.NotifyPropertyChanged("ziskmat_text");
                }
            }
        }
        
        /// <summary>
        /// Optional value that FieldAttribute's Pattern restricts to exactly five digits: "01234"
        /// matches, while "1234" or "123456" do not. There is no DataAnnotations MaxLength, so the
        /// pattern is the only length rule, and the setter does not check it.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="klíč původně objednané položky (klíč z NČLP)", Pattern="^([0-9]{5})$", Description="pokyny: 1. tj. původní v objednávce zaslaný klíč, který mohl být laboratoří upraven - upřes" +
            "něn 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp_o_pok\">kl" +
            "ic_nclp_o - pokyny</a> 3. při zasílání mikrobiologických kultivačních vyšetření" +
            " je údaj povinný poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp_o_pozn" +
            "\">klic_nclp_o - poznámky</a> Požadované. Povinné pro mikrob. kult. vyš.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_o", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klic_nclp_o")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="klic_nclp_o")]
        public string klic_nclp_o {
            get {
                return this._klic_nclp_o;
            }
            set {
                // An out-of-pattern value such as "abc" is still stored and announced, because the
                // setter only compares it with the current value.
                if ((value != this._klic_nclp_o)) {
                    this._klic_nclp_o = value;
                    this.NotifyPropertyChanged("klic_nclp_o");
                    this.NotifyPropertyChanged("klic_nclp_o_RefResolver");
                }
            }
        }

        /// <summary>
        /// One of four properties marked Required=true, Optional=false. The FieldAttribute
        /// enumeration allows the two strings listed. The setter accepts any string, including
        /// null, so enforcing the rule is left to code that reads the metadata.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_cispol")]
        [obvaRel.Util.FieldAttribute(Label="určení, zda se jedná o sdílenou národní, nebo o místně doplněnou lokální položku", Enumeration=new string[] {
                "N",
                "L"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typ_cispol_pok\">typ" +
            "_cispol - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typ_ci" +
            "spol_pozn\">typ_cispol - poznámky</a> POZOR! \"L\" lze užít výjimečně a jen po prokaza" +
            "telné dohodě obou komunikujících stran! Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_cispol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_cispol")]
        public string typ_cispol {
            get {
                return this._typ_cispol;
            }
            set {
                // The enumeration is not checked here. Setting "X" stores "X" and raises both
                // notifications, just as an allowed value would.
                if ((value != this._typ_cispol)) {
                    this._typ_cispol = value;
                    this.NotifyPropertyChanged("typ_cispol");
                    this.NotifyPropertyChanged("typ_cispol_RefResolver");
                }
            }
        }

        /// <summary>
        /// Required property whose FieldAttribute has no Pattern, Enumeration or length, so the
        /// metadata only says it must be present. Its description says it selects which value block
        /// applies, but this setter affects no other property.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="typ položky z hlediska formátu hodnoty; pracuje se s hodnotou položky ”formát hodnoty”" +
            " definované ke sdělované položce (dle pravidel NČLP a DS)", Description="pokyny: 1. podle hodnoty této položky je dále volen příslušný blok ”vri” 2. viz " +
            "<a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typpol_fh_pok\">typpol_fh - pokyny<" +
            "/a> Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typpol_fh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typpol_fh")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typpol_fh")]
        public string typpol_fh {
            get {
                return this._typpol_fh;
            }
            set {
                if ((value != this._typpol_fh)) {
                    this._typpol_fh = value;
                    this.NotifyPropertyChanged("typpol_fh");
                    this.NotifyPropertyChanged("typpol_fh_RefResolver");
                }
            }
        }

        /// <summary>
        /// Optional, with Pattern "^(A|N)$", so only the one-letter strings "A" or "N" match; "a"
        /// or "AN" fail. The description names N as the implicit value, but the getter does not
        /// supply it.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="sdělován náhradní text", Pattern="^(A|N)$", Description="pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypert" +
            "ext/MZAVE.htm#typpol_fh_pok\">typpol_fh - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nahrad_vys", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nahrad_vys")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nahrad_vys")]
        public string nahrad_vys {
            get {
                return this._nahrad_vys;
            }
            set {
                // Same comparison as the other setters: setting "N" on a field already holding "N"
                // raises nothing.
                if ((value != this._nahrad_vys)) {
                    this._nahrad_vys = value;
                    this.NotifyPropertyChanged("nahrad_vys");
                    this.NotifyPropertyChanged("nahrad_vys_RefResolver");
                }
            }
        }

        /// <summary>
        /// Required property with an eight-value enumeration in FieldAttribute, each value a single
        /// capital letter. As with the other enumerated properties, there is no DataAnnotations
        /// MaxLength and no check in the setter.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="stav_vys")]
        [obvaRel.Util.FieldAttribute(Label="stav výsledku", Enumeration=new string[] {
                "R",
                "N",
                "A",
                "D",
                "Z",
                "K",
                "P",
                "E"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#stav_vys_pok\">stav" +
            "_vys - pokyny</a> Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:stav_vys", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_vys")]
        public string stav_vys {
            get {
                return this._stav_vys;
            }
            set {
                if ((value != this._stav_vys)) {
                    this._stav_vys = value;
                    // The property's own event is raised first and the "_RefResolver" event
                    // second. That order holds for all fifteen two-notification setters here.
                    this.NotifyPropertyChanged("stav_vys");
                    this.NotifyPropertyChanged("stav_vys_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional, with a six-value enumeration. The description names N as the implicit value,
        /// which the getter does not apply; a property left unset returns the stored field, not
        /// "N".
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="urg_info")]
        [obvaRel.Util.FieldAttribute(Label="urgentnost informace (z rozhodnutí laboratoře)", Enumeration=new string[] {
                "E",
                "R",
                "Z",
                "P",
                "N",
                "S"}, Description="pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
            "AVE.htm#urg_info_pok\">urg_info - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_info", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="urg_info")]
        public string urg_info {
            get {
                return this._urg_info;
            }
            set {
                if ((value != this._urg_info)) {
                    this._urg_info = value;
                    this.NotifyPropertyChanged("urg_info");
                    this.NotifyPropertyChanged("urg_info_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional, with a five-value enumeration and a described implicit value of R. Storage and
        /// notification follow the shared pattern, with no default supplied by the getter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="urg_zprac")]
        [obvaRel.Util.FieldAttribute(Label="urgentnost zpracování (z požadavku objednavatele)", Enumeration=new string[] {
                "V",
                "S",
                "R",
                "K",
                "P"}, Description="pokyny: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
            "t/MZAVE.htm#urg_zprac_pok\">urg_zprac - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_zprac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="urg_zprac")]
        public string urg_zprac {
            get {
                return this._urg_zprac;
            }
            set {
                if ((value != this._urg_zprac)) {
                    this._urg_zprac = value;
                    this.NotifyPropertyChanged("urg_zprac");
                    this.NotifyPropertyChanged("urg_zprac_RefResolver");
                }
            }
        }

        /// <summary>
        /// Required, with a five-value enumeration. Its description limits it in relation to
        /// typ_cispol, but the setter does not read typ_cispol, so any combination of the two can
        /// be stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_sdel_vys")]
        [obvaRel.Util.FieldAttribute(Label="typ sdělení výsledku", Enumeration=new string[] {
                "N",
                "A",
                "D",
                "V",
                "L"}, Description="pokyny: Při předávání výsledku třetí straně, tj. z databáze původního objednavatel" +
            "e, je dovoleno předávat pouze položky dle NČLP, tj. typ_cispol = N! Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_sdel_vys", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_sdel_vys")]
        public string typ_sdel_vys {
            get {
                return this._typ_sdel_vys;
            }
            set {
                // Only this property's field changes. typ_cispol keeps its value and raises no
                // event.
                if ((value != this._typ_sdel_vys)) {
                    this._typ_sdel_vys = value;
                    this.NotifyPropertyChanged("typ_sdel_vys");
                    this.NotifyPropertyChanged("typ_sdel_vys_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional, with a three-value enumeration and N as the described implicit value. Because
        /// it is optional, a null value here means the attribute is simply absent from the
        /// metadata's point of view.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ind_vazb_fv")]
        [obvaRel.Util.FieldAttribute(Label="indikace vazby na sledování v časovém intervalu", Enumeration=new string[] {
                "F",
                "Z",
                "N"}, Description="pokyny: 1. implicitní = N 2. nelze vypustit - je i pro tisk! 3. viz <a hre" +
            "f=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">ind_vazb_fv - pokyn" +
            "y</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_vazb_fv", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_vazb_fv")]
        public string ind_vazb_fv {
            get {
                return this._ind_vazb_fv;
            }
            set {
                if ((value != this._ind_vazb_fv)) {
                    this._ind_vazb_fv = value;
                    this.NotifyPropertyChanged("ind_vazb_fv");
                    this.NotifyPropertyChanged("ind_vazb_fv_RefResolver");
                }
            }
        }

        /// <summary>
        /// Optional, with Pattern "^([0-2])$", which matches a single character 0, 1 or 2. For
        /// example, "2" matches, while "3", "02" or "" do not. The value stays a string even though
        /// it looks numeric.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ind_test_nf")]
        [obvaRel.Util.FieldAttribute(Label="indikace, že hodnota výsledku je mimo meze nebo že formalizovaný text neodpovídá" +
            " výčtu v MTV", Pattern="^([0-2])$", Description="pokyny: 1. implicitní = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/" +
            "MZAVE.htm#ind_test_nf_pok\">ind_test_nf - pokyny</a> poznámky: 1. vztahuje se k příslušn" +
            "ému volanému bloku vri 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_test_nf_p" +
            "ozn\">ind_test_nf - poznámky</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:ind_test_nf", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_test_nf")]
        public string ind_test_nf {
            get {
                return this._ind_test_nf;
            }
            set {
                if ((value != this._ind_test_nf)) {
                    this._ind_test_nf = value;
                    this.NotifyPropertyChanged("ind_test_nf");
                    this.NotifyPropertyChanged("ind_test_nf_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional code of 1 to 8 characters, with a matching MaxLength(8). Its description says
        /// it is required for certain procedures, but nothing here makes it conditional on another
        /// property.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="specifikace procedury (v případě zástupné procedury)", MinLength=1, MaxLength=8, Description="pokyny: 1. uvádí se v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástu" +
            "pná procedura (např. IA, PCR); jedná se o upřesnění procedury sdělované laboratoří ne" +
            "bo přepisované z objednávky z bloku lop 2. pro proceduru IA povinné! Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:spec_proc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spec_proc")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="spec_proc")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string spec_proc {
            get {
                return this._spec_proc;
            }
            set {
                if ((value != this._spec_proc)) {
                    this._spec_proc = value;
                    this.NotifyPropertyChanged("spec_proc");
                    this.NotifyPropertyChanged("spec_proc_RefResolver");
                }
            }
        }

        /// <summary>
        /// Optional key of 1 to 16 characters, with MaxLength(16) matching. It is the only property
        /// in this group with a 16-character limit.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="typ kolize výsledku", MinLength=1, MaxLength=16, Description="pokyny: 1. klíč z příslušné matice MTV - ”stav materiálu” 2. viz <a href=\"https://" +
            "www.dastacr.cz/dasta/hypertext/MZAVE.htm#kolize_pok\">kolize - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:kolize", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kolize")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kolize")]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        public string kolize {
            get {
                return this._kolize;
            }
            set {
                if ((value != this._kolize)) {
                    this._kolize = value;
                    this.NotifyPropertyChanged("kolize");
                    this.NotifyPropertyChanged("kolize_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional, with Pattern "^(A|N)$" allowing only "A" or "N". It is paired in the
        /// description with akreditace_t, which is set separately.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="akreditace")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="akreditace")]
        [obvaRel.Util.FieldAttribute(Label="akreditace této položky", Pattern="^(A|N)$", Description="důležité upozornění, poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/M" +
            "ZAVE.htm#akreditace_pozn\">akreditace - poznámky</a> viz též položka akreditace_t Dopo" +
            "ručené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:akreditace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string akreditace {
            get {
                return this._akreditace;
            }
            set {
                if ((value != this._akreditace)) {
                    this._akreditace = value;
                    this.NotifyPropertyChanged("akreditace");
                    // The "_RefResolver" event is raised for akreditace but not for its text
                    // companion akreditace_t.
                    this.NotifyPropertyChanged("akreditace_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 255 characters, the largest limit in this group, with
        /// MaxLength(255) matching. Only its own notification is raised.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="akreditace položky - text", MinLength=1, MaxLength=255, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#akreditace_pozn" +
            "\">akreditace - poznámky</a> fakultativní podrobnější informace k akreditované polož" +
            "ce Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:akreditace_t", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="akreditace_t")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="akreditace_t")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string akreditace_t {
            get {
                return this._akreditace_t;
            }
            set {
                if ((value != this._akreditace_t)) {
                    this._akreditace_t = value;
                    this.NotifyPropertyChanged("akreditace_t");
                }
            }
        }
        
        /// <summary>
        /// Optional identifier of 1 to 8 characters, with MaxLength(8). Its setter raises a single
        /// notification.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_jrc")]
        [obvaRel.Util.FieldAttribute(Label="ID dle seznamu (číselníku) JRC", MinLength=1, MaxLength=8, Description="pokyny: zadává se ID ze seznamu (číselníku) JRC (dle EU) - viz: <a href=\"https://www" +
            ".dastacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze " +
            "sloupce „ID“. Sdělovalo se povinně pro antigenní testy na SARS-CoV-2! Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:id_jrc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_jrc")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        public string id_jrc {
            get {
                return this._id_jrc;
            }
            set {
                if ((value != this._id_jrc)) {
                    this._id_jrc = value;
                    this.NotifyPropertyChanged("id_jrc");
                }
            }
        }
        
        /// <summary>
        /// Optional key of 1 to 8 characters. It is independent of vyrobce_text, and its setter
        /// raises only its own notification.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vyrobce_klic")]
        [obvaRel.Util.FieldAttribute(Label="výrobce setu - klíč", MinLength=1, MaxLength=8, Description="pokyny: klíč výrobce k vyšetření použitého setu z ASFIRMA; uvádí se povinně u " +
            "sledovaných vyšetření (nyní SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázd" +
            "né Nyní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dis" +
            "pozici obecný číselník firem.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:vyrobce_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="vyrobce_klic")]
        public string vyrobce_klic {
            get {
                return this._vyrobce_klic;
            }
            set {
                if ((value != this._vyrobce_klic)) {
                    this._vyrobce_klic = value;
                    this.NotifyPropertyChanged("vyrobce_klic");
                }
            }
        }
        
        /// <summary>
        /// Optional text of 1 to 55 characters. Setting it does not change vyrobce_klic.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="vyrobce_text")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vyrobce_text")]
        [obvaRel.Util.FieldAttribute(Label="výrobce setu - text", MinLength=1, MaxLength=55, Description="pokyny: zadává se název výrobce setu ze seznamu JRC (dle EU) - viz: <a href=\"https://" +
            "www.dastacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj " +
            "ze sloupce „Manufacturer“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! Nep" +
            "ovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:vyrobce_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string vyrobce_text {
            get {
                return this._vyrobce_text;
            }
            set {
                if ((value != this._vyrobce_text)) {
                    this._vyrobce_text = value;
                    this.NotifyPropertyChanged("vyrobce_text");
                }
            }
        }
        
        /// <summary>
        /// The C# name starts with a capital S, but both serializers use "set_klic". Change
        /// notifications use the C# name "Set_klic", so bindings must use the C# spelling, not the
        /// serialized one.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="set_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="set_klic")]
        [obvaRel.Util.FieldAttribute(Label="označení setu výrobcem - klíč", MinLength=1, MaxLength=8, Description="pokyny: klíč použitého setu z ASSET; uvádí se povinně u sledovaných vyšetření (n" +
            "yní pro antigenní vyšetření SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázd" +
            "né Nyní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dis" +
            "pozici obecný číselník setů.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:set_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string Set_klic {
            get {
                return this._Set_klic;
            }
            set {
                if ((value != this._Set_klic)) {
                    this._Set_klic = value;
                    // The notification string is the C# property name, not the serialized name
                    // "set_klic".
                    this.NotifyPropertyChanged("Set_klic");
                }
            }
        }
        
        /// <summary>
        /// The same naming split as Set_klic: "Set_text" in C# and for notifications, "set_text" in
        /// XML and data-member output. Limit 1 to 55 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="set_text")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="set_text")]
        [obvaRel.Util.FieldAttribute(Label="označení setu výrobcem - text", MinLength=1, MaxLength=55, Description="pokyny: zadává se název setu ze seznamu JRC (dle EU) - viz: <a href=\"https://www" +
            ".dastacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze" +
            " sloupce „Commercial name“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! N" +
            "epovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:set_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string Set_text {
            get {
                return this._Set_text;
            }
            set {
                if ((value != this._Set_text)) {
                    this._Set_text = value;
                    this.NotifyPropertyChanged("Set_text");
                }
            }
        }
        
        /// <summary>
        /// Optional, with Pattern "^(A|N)$". Unlike akreditace and nahrad_vys, which have the same
        /// pattern, its setter raises no "_RefResolver" event.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="duverne")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="duverne")]
        [obvaRel.Util.FieldAttribute(Label="důvěrná informace", Pattern="^(A|N)$", Description="pokyny: informace je určená jen pro lékaře, pacient by měl obdržet jen text \"" +
            "pp\" - nadřazený ku_z; je-li důvěrné, je atribut povinný viz <a href=\"https://www" +
            ".dastacr.cz/dasta/hypertext/MZAVE.htm#duverne_pok\">duverne - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:duverne", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string duverne {
            get {
                return this._duverne;
            }
            set {
                if ((value != this._duverne)) {
                    this._duverne = value;
                    this.NotifyPropertyChanged("duverne");
                }
            }
        }
        
        /// <summary>
        /// Optional identifier of 1 to 64 characters, with MaxLength(64) matching. It raises a
        /// single notification.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="označení vzorku v laboratoři; pod tímto značením bylo zpracováváno v LIS", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lis_pok\">id_lis " +
            "- pokyny</a> poznámky: dle LIS zpracovatele Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:id_lis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(64)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_lis")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_lis")]
        public string id_lis {
            get {
                return this._id_lis;
            }
            set {
                if ((value != this._id_lis)) {
                    this._id_lis = value;
                    this.NotifyPropertyChanged("id_lis");
                }
            }
        }
        
        /// <summary>
        /// Optional identifier of 1 to 40 characters, with MaxLength(40). The property name ends in
        /// "_is", as do its XML and data-member names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(40)]
        [obvaRel.Util.FieldAttribute(Label="označení příslušného bloku lo v IS žadatele (je vraceno)", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lo_lis_pok" +
            "\">id_lo_lis - pokyny</a> poznámky: 1. dle IS žadatele 2. viz lo Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:id_lo_is", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_lo_is")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_lo_is")]
        public string id_lo_is {
            get {
                return this._id_lo_is;
            }
            set {
                if ((value != this._id_lo_is)) {
                    this._id_lo_is = value;
                    this.NotifyPropertyChanged("id_lo_is");
                }
            }
        }
        
        /// <summary>
        /// Optional code of 1 to 8 characters, with MaxLength(8). It is the last two-notification
        /// property in this group.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_obalu")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ_obalu")]
        [obvaRel.Util.FieldAttribute(Label="typ transportního obalu a přídavku (odběrová nádobka)", MinLength=1, MaxLength=8, Description="pokyny: údaj o odběrové nádobce a přídavku, v níž byl zaslán materiál použitý pro to" +
            "to sdělované vyšetření (viz blok loi) Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:typ_obalu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string typ_obalu {
            get {
                return this._typ_obalu;
            }
            set {
                if ((value != this._typ_obalu)) {
                    this._typ_obalu = value;
                    this.NotifyPropertyChanged("typ_obalu");
                    // As with the other paired events, this derived name is a literal string.
                    // Renaming the property without updating it would leave listeners on the old
                    // name without updates.
                    this.NotifyPropertyChanged("typ_obalu_RefResolver");
                }
            }
        }
    }
}
