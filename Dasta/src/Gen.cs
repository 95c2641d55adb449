using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml;
using Util=obvaRel.Util;

namespace Dasta
{
    #pragma warning disable 1591

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lop", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class SampleNoteItem {
            
            private LopUrgency urgField;
            
            private bool urgFieldSpecified;
            
            private string klic_nclpField;
            
            private string pozn_lopField;
            
            private string pozn_lop_labField;
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public LopUrgency urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp {
                get {
                    return this.klic_nclpField;
                }
                set {
                    this.klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string pozn_lop {
                get {
                    return this.pozn_lopField;
                }
                set {
                    this.pozn_lopField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string pozn_lop_lab {
                get {
                    return this.pozn_lop_labField;
                }
                set {
                    this.pozn_lop_labField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lopk", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class SpecimenGroup {
            
            private lopok[] lopokField;
            
            private string klic_nclpField;
            
            private lopkUrg urgField;
            
            private bool urgFieldSpecified;
            
            private string spec_kodField;
            
            private string spec_textField;
            
            private string subspec_textField;
            
            private string ziskmat_kodField;
            
            private string ziskmat_textField;
            
            [System.Xml.Serialization.XmlElementAttribute("lopok")]
            public lopok[] lopok {
                get {
                    return this.lopokField;
                }
                set {
                    this.lopokField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp {
                get {
                    return this.klic_nclpField;
                }
                set {
                    this.klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public lopkUrg urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string spec_kod {
                get {
                    return this.spec_kodField;
                }
                set {
                    this.spec_kodField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string spec_text {
                get {
                    return this.spec_textField;
                }
                set {
                    this.spec_textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string subspec_text {
                get {
                    return this.subspec_textField;
                }
                set {
                    this.subspec_textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string ziskmat_kod {
                get {
                    return this.ziskmat_kodField;
                }
                set {
                    this.ziskmat_kodField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string ziskmat_text {
                get {
                    return this.ziskmat_textField;
                }
                set {
                    this.ziskmat_textField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lip", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class NotifyingValueEntry : INotifyPropertyChanged
        {
            
            private lipPriznak_kvant priznak_kvantField;
            
            private bool priznak_kvantFieldSpecified;
            
            private string klic_nclpField;
            
            private string hodnotaField;
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public lipPriznak_kvant priznak_kvant {
                get {
                    return this.priznak_kvantField;
                }
                set {
                    this.priznak_kvantField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool priznak_kvantSpecified {
                get {
                    return this.priznak_kvantFieldSpecified;
                }
                set {
                    this.priznak_kvantFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp
            {
                get { return this.klic_nclpField; }
                set
                {
                    klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string hodnota
            {
                get { return this.hodnotaField; }
                set
                {
                    hodnotaField = value;
                }
            }

            [XmlIgnore]
            public string Hodnota
            {
                get { return hodnota; }
                set
                {
                    var old = hodnota;
                    hodnota = value;
                    SetField(old, value, "Hodnota");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(string propertyName)
            {
                var changed = PropertyChanged;

                if (changed != null)
                    changed(this, new PropertyChangedEventArgs(propertyName));
            }

            protected bool SetField<T>(T field, T value, string propertyName)
            {
                if (EqualityComparer<T>.Default.Equals(field, value))
                    return false;
                else
                {
                    OnPropertyChanged(propertyName);
                    return true;
                }
            }
            
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("los", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class ExchangeHeader {
            
            private losPrijeti prijetiField;
            
            private bool prijetiFieldSpecified;
            
            private losKolize kolizeField;
            
            private bool kolizeFieldSpecified;
            
            private losUrg_vysled urg_vysledField;
            
            private bool urg_vysledFieldSpecified;
            
            private losRut_vysled rut_vysledField;
            
            private bool rut_vysledFieldSpecified;
            
            private losExt_vysled ext_vysledField;
            
            private bool ext_vysledFieldSpecified;
            
            private losDodsest dodsestField;
            
            private bool dodsestFieldSpecified;
            
            private losDodform dodformField;
            
            private bool dodformFieldSpecified;
            
            private losDodnadpis dodnadpisField;
            
            private bool dodnadpisFieldSpecified;
            
            private losDodskal dodskalField;
            
            private bool dodskalFieldSpecified;
            
            private losTypskal typskalField;
            
            private bool typskalFieldSpecified;
            
            private losDodkoment dodkomentField;
            
            private bool dodkomentFieldSpecified;
            
            private losDodgraf dodgrafField;
            
            private bool dodgrafFieldSpecified;
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losPrijeti prijeti {
                get {
                    return this.prijetiField;
                }
                set {
                    this.prijetiField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool prijetiSpecified {
                get {
                    return this.prijetiFieldSpecified;
                }
                set {
                    this.prijetiFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losKolize kolize {
                get {
                    return this.kolizeField;
                }
                set {
                    this.kolizeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool kolizeSpecified {
                get {
                    return this.kolizeFieldSpecified;
                }
                set {
                    this.kolizeFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losUrg_vysled urg_vysled {
                get {
                    return this.urg_vysledField;
                }
                set {
                    this.urg_vysledField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urg_vysledSpecified {
                get {
                    return this.urg_vysledFieldSpecified;
                }
                set {
                    this.urg_vysledFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losRut_vysled rut_vysled {
                get {
                    return this.rut_vysledField;
                }
                set {
                    this.rut_vysledField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool rut_vysledSpecified {
                get {
                    return this.rut_vysledFieldSpecified;
                }
                set {
                    this.rut_vysledFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losExt_vysled ext_vysled {
                get {
                    return this.ext_vysledField;
                }
                set {
                    this.ext_vysledField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ext_vysledSpecified {
                get {
                    return this.ext_vysledFieldSpecified;
                }
                set {
                    this.ext_vysledFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodsest dodsest {
                get {
                    return this.dodsestField;
                }
                set {
                    this.dodsestField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodsestSpecified {
                get {
                    return this.dodsestFieldSpecified;
                }
                set {
                    this.dodsestFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodform dodform {
                get {
                    return this.dodformField;
                }
                set {
                    this.dodformField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodformSpecified {
                get {
                    return this.dodformFieldSpecified;
                }
                set {
                    this.dodformFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodnadpis dodnadpis {
                get {
                    return this.dodnadpisField;
                }
                set {
                    this.dodnadpisField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodnadpisSpecified {
                get {
                    return this.dodnadpisFieldSpecified;
                }
                set {
                    this.dodnadpisFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodskal dodskal {
                get {
                    return this.dodskalField;
                }
                set {
                    this.dodskalField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodskalSpecified {
                get {
                    return this.dodskalFieldSpecified;
                }
                set {
                    this.dodskalFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losTypskal typskal {
                get {
                    return this.typskalField;
                }
                set {
                    this.typskalField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool typskalSpecified {
                get {
                    return this.typskalFieldSpecified;
                }
                set {
                    this.typskalFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodkoment dodkoment {
                get {
                    return this.dodkomentField;
                }
                set {
                    this.dodkomentField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodkomentSpecified {
                get {
                    return this.dodkomentFieldSpecified;
                }
                set {
                    this.dodkomentFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public losDodgraf dodgraf {
                get {
                    return this.dodgrafField;
                }
                set {
                    this.dodgrafField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool dodgrafSpecified {
                get {
                    return this.dodgrafFieldSpecified;
                }
                set {
                    this.dodgrafFieldSpecified = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("loi", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class SampleGroup : INotifyPropertyChanged
        {
            // Parsovane z hl. parametru k doplneni...
            [XmlElement(IsNullable = false)] public string KodSkupiny;
            [XmlElement(IsNullable = false)] public string NazevSkupiny;
            [XmlElement(IsNullable = false)] public string KodSablony;
            [XmlElement(IsNullable = false)] public string NazevSablony;
            [XmlIgnore] private string _Poznamka;
            [XmlIgnore] private bool pozadovano;

            [XmlIgnore] public Color Color;

            public event PropertyChangedEventHandler PropertyChanged;

            const string PoznPlaceholder = "{pozn_lop}";
            
            private TextBlock textField;
            
            private ProcessStep[] sciField;

            private ReceiptDate dat_ztField;
            
            private ValueEntry[] lodField;
            
            private SampleNoteItem[] lopField;
            
            private LoiSignType typ_znacField;
            
            private string id_loi_isField;
            
            private string odebralField;
            
            private string typ_obaluField;
            
            private string poc_obaluField;
            
            private string materialField;
            
            private loiAnal_vzorek anal_vzorekField;
            
            private bool anal_vzorekFieldSpecified;
            
            private loiIndikace indikaceField;
            
            private bool indikaceFieldSpecified;
            
            private LoiUrgency urgField;
            
            private bool urgFieldSpecified;
            
            private string pozn_loiField;
            
            public List<string> PovinneParametry = new List<string>();
            public List<Sample> Vzorky = new List<Sample>();

            public void Check()
            {
                if (Vzorky.Count == 0)
                    throw new Exception("Pocet vzorku musi byt vetsi nez 0. " + this);
                if (string.IsNullOrEmpty(NazevSkupiny))
                    throw new Exception("NazevSkupiny musi byt vyplnen. " + this);
                if (string.IsNullOrEmpty(KodSablony))
                    throw new Exception("KodSablony musi byt vyplnen. " + this);
                if (string.IsNullOrEmpty(KodSkupiny))
                    throw new Exception("KodSkupiny musi byt vyplnen. " + this);
                if (string.IsNullOrEmpty(NazevSablony))
                    throw new Exception("NazevSablony musi byt vyplnen. " + this);
            }

            public TextBlock text {
                get {
                    return this.textField;
                }
                set {
                    this.textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("sci")]
            public ProcessStep[] sci {
                get {
                    return this.sciField;
                }
                set {
                    this.sciField = value;
                }
            }
            
            public ReceiptDate dat_zt {
                get {
                    return this.dat_ztField;
                }
                set {
                    this.dat_ztField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("lod")]
            public ValueEntry[] lod {
                get {
                    return this.lodField;
                }
                set {
                    this.lodField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("lop")]
            public SampleNoteItem[] lop {
                get {
                    return this.lopField;
                }
                set {
                    this.lopField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public LoiSignType typ_znac {
                get {
                    return this.typ_znacField;
                }
                set {
                    this.typ_znacField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string id_loi_is
            {
                get { return this.id_loi_isField; }
                set
                {
                    id_loi_isField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string odebral {
                get {
                    return this.odebralField;
                }
                set {
                    this.odebralField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string typ_obalu {
                get {
                    return this.typ_obaluField;
                }
                set {
                    this.typ_obaluField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string poc_obalu {
                get {
                    return this.poc_obaluField;
                }
                set {
                    this.poc_obaluField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string material {
                get {
                    return this.materialField;
                }
                set {
                    this.materialField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public loiAnal_vzorek anal_vzorek {
                get {
                    return this.anal_vzorekField;
                }
                set {
                    this.anal_vzorekField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool anal_vzorekSpecified {
                get {
                    return this.anal_vzorekFieldSpecified;
                }
                set {
                    this.anal_vzorekFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public loiIndikace indikace {
                get {
                    return this.indikaceField;
                }
                set {
                    this.indikaceField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool indikaceSpecified {
                get {
                    return this.indikaceFieldSpecified;
                }
                set {
                    this.indikaceFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public LoiUrgency urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string pozn_loi
            {
                get { return this.pozn_loiField; }
                set
                {
                    pozn_loiField = value;
                }
            }

            public override string ToString()
            {
                return string.Format("[loi KodSkupiny={0}, NazevSkupiny={1}, KodSablony={2}, NazevSablony={3}, PovinneParametry={4}, Vzorky={5}, Icp={6}, Cena={7}]", 
                    KodSkupiny, NazevSkupiny, KodSablony, NazevSablony, Util.LinqUtil.Join(PovinneParametry, ", "), Util.LinqUtil.Join(Vzorky.Select(o => o.Id + "_" + o.Subkod), ", "), Icp, Cena);
            }

            [XmlIgnore]
            public string NazevSablonySPoznamkou
            {
                get
                {
                    return NazevSablony.Replace(PoznPlaceholder, "(" + (string.IsNullOrEmpty(Poznamka) ? "..." : Poznamka) + ")");
                }
            }
            
            [XmlIgnore]
            public string Poznamka
            {
                get
                {
                    return _Poznamka;
                }
                set
                {
                    SetField(ref _Poznamka, value, "NazevSablonySPoznamkou");

					if (lop != null)
						foreach (var o in lop)
							o.pozn_lop = _Poznamka;						
                }
            }
            
            public bool LzeZadatPoznamku
            {
                get
                {
                    return (NazevSablony ?? "").Contains(PoznPlaceholder);
                }
            }

            public bool ShouldSerializePovinneParametry()
            {
                return PovinneParametry != null && PovinneParametry.Any();
            }

            public bool ShouldSerializeVzorky()
            {
                return Vzorky != null && Vzorky.Any();
            }

            public string Icp { get; set; }

            public decimal? Cena { get; set; }

            public bool ShouldSerializeCena()
            {
                return Cena.HasValue;
            }

            // Parsovane z hl. parametru k doplneni END...

            [XmlIgnore]
            public bool Pozadovano
            {
                get { return pozadovano; }
                set { SetField(ref pozadovano, value, "Pozadovano"); }
            }

            public class Sample
            {
                public string Id;
                public string Subkod;
            }

            protected virtual void OnPropertyChanged(string propertyName)
            {
                var changed = PropertyChanged;

                if (changed != null)
                    changed(this, new PropertyChangedEventArgs(propertyName));
            }

            protected bool SetField<T>(ref T field, T value, string propertyName)
            {
                if (EqualityComparer<T>.Default.Equals(field, value))
                    return false;
                else
                {
                    field = value;
                    OnPropertyChanged(propertyName);
                    return true;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lod", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class ValueEntry {
            
            private lodPriznak_kvant priznak_kvantField;
            
            private bool priznak_kvantFieldSpecified;
            
            private string klic_nclpField;
            
            private string hodnotaField;
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public lodPriznak_kvant priznak_kvant {
                get {
                    return this.priznak_kvantField;
                }
                set {
                    this.priznak_kvantField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool priznak_kvantSpecified {
                get {
                    return this.priznak_kvantFieldSpecified;
                }
                set {
                    this.priznak_kvantFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp {
                get {
                    return this.klic_nclpField;
                }
                set {
                    this.klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string hodnota {
                get {
                    return this.hodnotaField;
                }
                set {
                    this.hodnotaField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lopr", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class TextEntry {
            
            private TextBlock textField;
            
            private string klic_nclpField;
            
            private loprUrg urgField;
            
            private bool urgFieldSpecified;
            
            public TextBlock text {
                get {
                    return this.textField;
                }
                set {
                    this.textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp {
                get {
                    return this.klic_nclpField;
                }
                set {
                    this.klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public loprUrg urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("lopz", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class TextMessage {
            
            private TextBlock textField;
            
            private string klic_nclpField;
            
            private LopzUrgency urgField;
            
            private bool urgFieldSpecified;
            
            public TextBlock text {
                get {
                    return this.textField;
                }
                set {
                    this.textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
            public string klic_nclp {
                get {
                    return this.klic_nclpField;
                }
                set {
                    this.klic_nclpField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public LopzUrgency urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
        [System.Xml.Serialization.XmlRootAttribute("zon", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
        public class Document {
            
            private IssueDate dat_duField;
            
            private object itemField;
            
            private vystavil vystavilField;
            
            private DiagnosticRecord[] dgzField;
            
            private TextBlock textField;
            
            private UrgencyLevel urgField;
            
            private bool urgFieldSpecified;
            
            private zonDuv_objed duv_objedField;
            
            private bool duv_objedFieldSpecified;
            
            private zonPrijeti prijetiField;
            
            private bool prijetiFieldSpecified;

            private string oznaceni_zField;

            private zonStorno stornoField;

            public Document()
            {
                this.stornoField = zonStorno.Negated;
            }
            
            public IssueDate dat_du {
                get {
                    return this.dat_duField;
                }
                set {
                    this.dat_duField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("zadatel", typeof(zadatel))]
            [System.Xml.Serialization.XmlElementAttribute("zadatel_sk", typeof(zadatel_sk))]
            public object Item {
                get {
                    return this.itemField;
                }
                set {
                    this.itemField = value;
                }
            }
            
            public vystavil vystavil {
                get {
                    return this.vystavilField;
                }
                set {
                    this.vystavilField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("dgz")]
            public DiagnosticRecord[] dgz {
                get {
                    return this.dgzField;
                }
                set {
                    this.dgzField = value;
                }
            }
            
            public TextBlock text {
                get {
                    return this.textField;
                }
                set {
                    this.textField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public UrgencyLevel urg {
                get {
                    return this.urgField;
                }
                set {
                    this.urgField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool urgSpecified {
                get {
                    return this.urgFieldSpecified;
                }
                set {
                    this.urgFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public zonDuv_objed duv_objed {
                get {
                    return this.duv_objedField;
                }
                set {
                    this.duv_objedField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool duv_objedSpecified {
                get {
                    return this.duv_objedFieldSpecified;
                }
                set {
                    this.duv_objedFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public zonPrijeti prijeti {
                get {
                    return this.prijetiField;
                }
                set {
                    this.prijetiField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool prijetiSpecified {
                get {
                    return this.prijetiFieldSpecified;
                }
                set {
                    this.prijetiFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string oznaceni_z {
                get {
                    return this.oznaceni_zField;
                }
                set {
                    this.oznaceni_zField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.ComponentModel.DefaultValueAttribute(zonStorno.Negated)]
            public zonStorno storno {
                get {
                    return this.stornoField;
                }
                set {
                    this.stornoField = value;
                }
            }
        }

    #pragma warning restore 1591

}
