namespace Dasta {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("lo", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class LabOrder {
        
        private dat_poc_hosp dat_poc_hospField;
        
        private ExchangeHeader losField;
        
        private object itemField;
        
        private IssueDate dat_duField;
        
        private NotifyingValueEntry[] lipField;
        
        private DiagnosticRecord[] dgzField;
        
        private SampleGroup[] loiField;
        
        private object[] itemsField;
        
        private string id_lo_isField;
        
        private loIndikace indikaceField;
        
        private bool indikaceFieldSpecified;
        
        private LoUrgency urgField;
        
        private bool urgFieldSpecified;
        
        private loDodani dodaniField;
        
        private bool dodaniFieldSpecified;
        
        private loDuv_objed duv_objedField;
        
        private bool duv_objedFieldSpecified;

        public dat_poc_hosp dat_poc_hosp {
            get {
                return this.dat_poc_hospField;
            }
            set {
                this.dat_poc_hospField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("los")]
        public ExchangeHeader Patient {
            get {
                return this.losField;
            }
            set {
                this.losField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zadatel_sk", typeof(zadatel_sk))]
        [System.Xml.Serialization.XmlElementAttribute("zadatel", typeof(zadatel))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dat_du")]
        public IssueDate ReceivedDate {
            get {
                return this.dat_duField;
            }
            set {
                this.dat_duField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lip")]
        public NotifyingValueEntry[] LabItems {
            get {
                return this.lipField;
            }
            set {
                this.lipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dgz")]
        public DiagnosticRecord[] Diagnoses {
            get {
                return this.dgzField;
            }
            set {
                this.dgzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("loi")]
        public SampleGroup[] OrderItems {
            get {
                return this.loiField;
            }
            set {
                this.loiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lopk", typeof(SpecimenGroup))]
        [System.Xml.Serialization.XmlElementAttribute("lopz", typeof(TextMessage))]
        [System.Xml.Serialization.XmlElementAttribute("lop", typeof(SampleNoteItem))]
        [System.Xml.Serialization.XmlElementAttribute("lopr", typeof(TextEntry))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("id_lo_is")]
        public string OrderId {
            get {
                return this.id_lo_isField;
            }
            set {
                this.id_lo_isField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public loIndikace indikace {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("urg")]
        public LoUrgency Urgency {
            get {
                return this.urgField;
            }
            set {
                this.urgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencySpecified {
            get {
                return this.urgFieldSpecified;
            }
            set {
                this.urgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public loDodani dodani {
            get {
                return this.dodaniField;
            }
            set {
                this.dodaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dodaniSpecified {
            get {
                return this.dodaniFieldSpecified;
            }
            set {
                this.dodaniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public loDuv_objed duv_objed {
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

        [XmlIgnore]
        public string Note {
            get { return (Item as zadatel)?.pozn; }
            set {
                if (Item as zadatel == null) Item = new zadatel();
                ((zadatel)Item).pozn = value;
            }
        }

        [XmlIgnore]
        public string Pozn_20031 {
            get {
                if (OrderItems == null) return null;
                var NoteItem = OrderItems.FirstOrDefault(x => x.lop != null && x.lop.FirstOrDefault(o => o.klic_nclp == "20031") != null);
                if (NoteItem == null) return null;
                var lop = NoteItem.lop.FirstOrDefault(o => o.klic_nclp == "20031");
                if (lop == null) return null;
                return lop.pozn_lop;
            }
            set {
                SampleNoteItem lop;
                var NoteItem = OrderItems == null ? null : OrderItems.FirstOrDefault(x => x.lop != null && x.lop.FirstOrDefault(o => o.klic_nclp == "20031") != null);
                if (NoteItem == null) {
                    lop = new SampleNoteItem { klic_nclp = "20031" };
                    NoteItem = new SampleGroup { lop = new[] { lop }, Pozadovano = true };
                    if (OrderItems == null)
                        OrderItems = new[] { NoteItem };
                    else
                        OrderItems = new[] { NoteItem }.Union(OrderItems).ToArray();
                }
                else
                    lop = NoteItem.lop.FirstOrDefault(o => o.klic_nclp == "20031");
                lop.pozn_lop = value;
                if (string.IsNullOrEmpty(value)) {
                    if (NoteItem.lop.Length > 1)
                        NoteItem.lop = NoteItem.lop.Where(o => o != lop).ToArray();
                    else
                        OrderItems = OrderItems.Where(o => o != NoteItem).ToArray();
                }
            }
        }

        [XmlIgnore]
        public zadatel Zadatel { get { return (zadatel)Item; } }

        [XmlIgnore]
        private IssueDate _dat_du {
            get {
                var datOdberu = ReceivedDate;
                if (datOdberu == null)
                    datOdberu = ReceivedDate = new IssueDate { Value = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") };
                return datOdberu;
            }
        }

        [XmlIgnore]
        public DateTime DatumOdberu {
            get { 
                try { return DateTime.Parse(_dat_du.Value); } catch { return DateTime.ParseExact(_dat_du.Value, "yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); } 
            }
            set { _dat_du.Value = value.ToString("yyyy-MM-ddTHH:mm:ss"); }
        }

        [XmlIgnore]
        public bool Odebrano {
            get { return ReceivedDate != null && ReceivedDate.typ == DataUnitType.Original;  }
            set { _dat_du.typ = value ? DataUnitType.Original : DataUnitType.D; }
        }

        [XmlIgnore]
        public string Odebral {
            get { return OrderItems != null && OrderItems.Length > 0 ? OrderItems[0].odebral : null; }
            set { if (OrderItems != null && OrderItems.Length > 0) OrderItems[0].odebral = value; }
        }

        /// <summary>The procedures inside the order item groups.</summary>
        private SampleNoteItem[] OrderItemProcedures {
            get { return OrderItems == null ? new SampleNoteItem[0] : OrderItems.SelectMany(o => o.lop ?? new SampleNoteItem[0]).ToArray(); }
        }

        [XmlIgnore]
        public SampleNoteItem[] AllProcedures {
            get {
                var lopItems = (Items ?? (Items = new object[0])).OfType<SampleNoteItem>();
                return lopItems.Union(OrderItemProcedures).ToArray();
            }
            set {
                var loiLops = OrderItemProcedures;
                Items = (Items ?? new object[0]).Where(o => !(o is SampleNoteItem))
                    .Concat((value ?? new SampleNoteItem[0]).Where(p => !loiLops.Contains(p)).Cast<object>()).ToArray();
            }
        }

        [XmlIgnore]
        public string DiagnosisCodes {
            get { return Diagnoses == null ? null : string.Join(" ", Diagnoses.Select(o => o.diag.Value).ToArray()); }
            set {
                if (!string.IsNullOrEmpty(value)) {
                    value = value.Replace(".", "");
                    var vals = value.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    var Position = 1;
                    Diagnoses = vals.Select(val => new DiagnosticRecord { diag = new Diagnosis { Value = val, poradi = (Position++).ToString() } }).ToArray();
                } else
                    Diagnoses = null;
            }
        }

        [XmlIgnore]
        public bool Statim {
            get { return Urgency == LoUrgency.Urgent; }
            set { Urgency = value ? LoUrgency.Urgent : LoUrgency.N; UrgencySpecified = true; }
        }

    }
}
