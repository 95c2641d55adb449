/*
 * Holds the editors for one nkrpoopType model: five grids, each preceded by a link label and a
 * text column, and a long run of value editors, each flanked by a check box and an error label.
 * Bind casts the incoming model and passes it to BindExact, and Validatable reports whatever Model
 * holds to the base class. Five pairs of static hooks, named like the grids, take the model to add
 * an item or the model plus a polozkaCiselnikaType item to remove one; one assignment serves every
 * instance.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlNkrpoopType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        /// <summary>
        /// Each of the five list sections repeats three fields in this order: a link label, a text
        /// column, then a DataGridViewEx. The suffixes 2 to 5 line up with the grids Jneurkomp,
        /// Rannekomp, Jkomp and Terapie.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public DataGridViewEx dataGridViewExRevize;
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        public DataGridViewEx dataGridViewExJneurkomp;
        public LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
        public DataGridViewEx dataGridViewExRannekomp;
        public LinkLabelEx linkLabelEx4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod4;
        public DataGridViewEx dataGridViewExJkomp;
        public LinkLabelEx linkLabelEx5;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod5;
        public DataGridViewEx dataGridViewExTerapie;
        /// <summary>
        /// From here each field has three controls in a fixed order: a CheckBox named checkBox_
        /// plus the editor's name, the editor, and a Label ending in Error. The editor type follows
        /// the value: NullableBigIntegerTextBox, NullableDecimalTextBox, NullableDatePicker,
        /// TextBox, or LinkLabelEx for several date-named fields.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxRenalni;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRenalni;
        public Label labelRenalniError;
        public CheckBox checkBox_nullableBigIntegerTextBoxNeur_komp;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxNeur_komp;
        public Label labelNeur_kompError;
        public CheckBox checkBox_textBoxMultiorganove;
        public TextBox textBoxMultiorganove;
        public Label labelMultiorganoveError;
        public CheckBox checkBox_nullableBigIntegerTextBoxIm;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxIm;
        public Label labelImError;
        public CheckBox checkBox_nullableBigIntegerTextBoxStav;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxStav;
        public Label labelStavError;
        public CheckBox checkBox_linkLabelExD_propusteni;
        public LinkLabelEx linkLabelExD_propusteni;
        public Label labelD_propusteniError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPropusten;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPropusten;
        public Label labelPropustenError;
        public CheckBox checkBox_nullableBigIntegerTextBoxUstavni_pece;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxUstavni_pece;
        public Label labelUstavni_peceError;
        public CheckBox checkBox_nullableBigIntegerTextBoxMisto_exitu;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxMisto_exitu;
        public Label labelMisto_exituError;
        public CheckBox checkBox_nullableBigIntegerTextBoxPrim_pricina;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxPrim_pricina;
        public Label labelPrim_pricinaError;
        public CheckBox checkBox_nullableDatePickerD_exitu;
        public NullableDatePicker nullableDatePickerD_exitu;
        public Label labelD_exituError;
        public CheckBox checkBox_textBoxPoznamky;
        public TextBox textBoxPoznamky;
        public Label labelPoznamkyError;
        public CheckBox checkBox_textBoxOsetrujici;
        public TextBox textBoxOsetrujici;
        public Label labelOsetrujiciError;
        public CheckBox checkBox_nullableDatePickerD_uzavreni;
        public NullableDatePicker nullableDatePickerD_uzavreni;
        public Label labelD_uzavreniError;
        public CheckBox checkBox_textBoxKr_derivaty;
        public TextBox textBoxKr_derivaty;
        public Label labelKr_derivatyError;
        public CheckBox checkBox_nullableBigIntegerTextBoxJednotek;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxJednotek;
        public Label labelJednotekError;
        public CheckBox checkBox_nullableBigIntegerTextBoxZtraty;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxZtraty;
        public Label labelZtratyError;
        public CheckBox checkBox_textBoxPobyt_jip;
        public TextBox textBoxPobyt_jip;
        public Label labelPobyt_jipError;
        public CheckBox checkBox_linkLabelExD_prijem_jip;
        public LinkLabelEx linkLabelExD_prijem_jip;
        public Label labelD_prijem_jipError;
        public CheckBox checkBox_linkLabelExD_extubace;
        public LinkLabelEx linkLabelExD_extubace;
        public Label labelD_extubaceError;
        public CheckBox checkBox_textBoxReintubace;
        public TextBox textBoxReintubace;
        public Label labelReintubaceError;
        public CheckBox checkBox_nullableDecimalTextBoxDoba_intubace;
        public NullableDecimalTextBox nullableDecimalTextBoxDoba_intubace;
        public Label labelDoba_intubaceError;
        public CheckBox checkBox_linkLabelExD_prop_jip;
        public LinkLabelEx linkLabelExD_prop_jip;
        public Label labelD_prop_jipError;

        /// <summary>
        /// Static, so the value is shared by every instance. It stays null until assigned, and a
        /// call through it before then throws NullReferenceException. The add hook receives only
        /// the model.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType> revizeAdd { get; set; }

        /// <summary>
        /// Remove hooks take the model and the item and answer with a Task of bool, so a caller
        /// learns the outcome only after awaiting it. The same pair shape repeats for jneurkomp,
        /// rannekomp, jkomp and terapie.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> revizeRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType> jneurkompAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> jneurkompRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType> rannekompAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> rannekompRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType> jkompAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> jkompRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType> terapieAdd { get; set; }

        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType, Task<bool>> terapieRemove { get; set; }

        /// <summary>
        /// A plain auto-property that stays null until something assigns it.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType Model { get; set; }

        /// <summary>
        /// Reads Model on every access, so it follows any later reassignment and returns null
        /// before the first one.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Auto-implemented, so it keeps whatever profile it is given without checks.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// Only calls InitializeComponent; Model stays null until it is assigned or Bind is called.
        /// </summary>
        public UserControlNkrpoopType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The explicit reference cast throws InvalidCastException for a model of any other type
        /// before BindExact is reached. A null model passes through the cast unchanged.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpoopType)model);
        }
    }
}
