/*
 * Edits one ttviopType record in a Windows Forms user control built on a base class typed by Ctx.
 * Its controls come in groups: link labels paired with grids for the list-valued parts, and check
 * box, input box and error label triples for each single value. Numeric values use nullable
 * integer or decimal text boxes. A caller passes the record to Bind, which casts it and hands it
 * to BindExact. The same record is then exposed as Validatable, next to whatever ValidationProfile
 * is assigned, while list entries are added and removed through static delegates shared by every
 * instance.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class UserControlTtviopType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// Each grid follows the link label and code column declared just before it; the four grids
        /// hold the four list-valued parts of the record.
        /// </summary>
        public DataGridViewEx dataGridViewExTtvi_pristup;
        public LinkLabelEx linkLabelEx2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
        public DataGridViewEx dataGridViewExTtvi_pristup_s;
        /// <summary>
        /// From here on, each single value has its own check box, input control and label whose
        /// name ends in Error; keep all three together when adding or renaming a value.
        /// </summary>
        public CheckBox checkBox_linkLabelExFluoroskopie;
        public LinkLabelEx linkLabelExFluoroskopie;
        public Label labelFluoroskopieError;
        public LinkLabelEx linkLabelEx3;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_klip;
        public DataGridViewEx dataGridViewExKlip_typ;
        public LinkLabelEx linkLabelEx4;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod3;
        public DataGridViewEx dataGridViewExSoubezne_mitr;
        public CheckBox checkBox_nullableBigIntegerTextBoxTyp_katetrizace;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_katetrizace;
        public Label labelTyp_katetrizaceError;
        public CheckBox checkBox_textBoxTtvi_implantat;
        public TextBox textBoxTtvi_implantat;
        public Label labelTtvi_implantatError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTyp_nahrady;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp_nahrady;
        public Label labelTyp_nahradyError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTtvi_vel;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTtvi_vel;
        public Label labelTtvi_velError;
        public CheckBox checkBox_textBoxTtvi_nahrada_upr;
        public TextBox textBoxTtvi_nahrada_upr;
        public Label labelTtvi_nahrada_uprError;
        public CheckBox checkBox_textBoxTtvi_druha_chlop;
        public TextBox textBoxTtvi_druha_chlop;
        public Label labelTtvi_druha_chlopError;
        public CheckBox checkBox_textBoxTtvi_balon;
        public TextBox textBoxTtvi_balon;
        public Label labelTtvi_balonError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTtvi_balon_vel;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTtvi_balon_vel;
        public Label labelTtvi_balon_velError;
        public CheckBox checkBox_nullableBigIntegerTextBoxSystem;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxSystem;
        public Label labelSystemError;
        public CheckBox checkBox_nullableBigIntegerTextBoxKlip_pocet;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxKlip_pocet;
        public Label labelKlip_pocetError;
        public CheckBox checkBox_textBoxEmbolizace;
        public TextBox textBoxEmbolizace;
        public Label labelEmbolizaceError;
        public CheckBox checkBox_nullableBigIntegerTextBoxGradient_final_tr;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxGradient_final_tr;
        public Label labelGradient_final_trError;
        public CheckBox checkBox_nullableDecimalTextBoxTva_final_tr;
        /// <summary>
        /// This is the only decimal input; every other numeric value in this control uses a
        /// big-integer text box.
        /// </summary>
        public NullableDecimalTextBox nullableDecimalTextBoxTva_final_tr;
        public Label labelTva_final_trError;
        public CheckBox checkBox_nullableBigIntegerTextBoxTva_final_metoda;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxTva_final_metoda;
        public Label labelTva_final_metodaError;
        public CheckBox checkBox_nullableBigIntegerTextBoxRegur_final_tr5;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxRegur_final_tr5;
        public Label labelRegur_final_tr5Error;
        public CheckBox checkBox_nullableBigIntegerTextBoxUzaviraci_tech;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxUzaviraci_tech;
        public Label labelUzaviraci_techError;
        public CheckBox checkBox_nullableBigIntegerTextBoxUzavirani_mitr;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxUzavirani_mitr;
        public Label labelUzavirani_mitrError;

        /// <summary>
        /// These delegates are static, so one assignment serves every instance of the control at
        /// once. Each Add receives the record to append to. Each Remove receives the record and the
        /// entry, and yields its outcome as a Task&lt;bool&gt;.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType> ttvi_pristupAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, Task<bool>> ttvi_pristupRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType> ttvi_pristup_sAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, Task<bool>> ttvi_pristup_sRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType> klip_typAdd { get; set; }
        /// <summary>
        /// Unlike the other three Remove delegates, which take a polozkaCiselnikuType, this one
        /// takes a polozkaKlipType entry.
        /// </summary>
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaKlipType, Task<bool>> klip_typRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType> soubezne_mitrAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, Task<bool>> soubezne_mitrRemove { get; set; }
        /// <summary>
        /// Backing field for Model; it stays null until Model is set or set up elsewhere.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType model;
        private ValidationProfile profile;
        private static Func<string, bool> stringPredicate;
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType Model { get => this.model; set => this.model = value; }
        /// <summary>
        /// Returns Model itself rather than a copy, so it always reflects whichever record the
        /// control currently holds.
        /// </summary>
        public override IValidatable Validatable { get => this.Model; }
        public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }
        public UserControlTtviopType()
        {
            // The control fields above remain null until this call has run, so no member that
            // touches them should be used before it.
            this.InitializeComponent();
        }
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any other IValidatable type, while a null
            // model passes through the cast as null.
            this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType)model);
        }
    }
}
