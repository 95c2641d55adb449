/*
 * Declares the fields and model wiring of a Windows Forms editor for one hlaseniLecbyType
 * instance, built on UserControlBaseWithCtx<Ctx>. Most inputs are triples of a caption control, an
 * input control and an error Label. Two DataGridViewEx grids hold uzivaniType and
 * vysetreniNaHIVAViroveHepatitidyType rows, and static delegates shared by every instance handle
 * adding and removing those rows. Bind casts the incoming IValidatable and passes it to BindExact,
 * and Validatable returns the same Model back to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Resources;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud;

namespace Dasta4
{
    public partial class UserControlHlaseniLecbyType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Public container for the control's components; like every field below, it is public, so
        /// other code can reach it directly.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// Each CheckBox/input/error-Label triple shares one suffix, such as
        /// Hodn_zdra_zivo_soc_fung here, which ties the caption, the editor and the message label
        /// together.
        /// </summary>
        public CheckBox checkBox_linkLabelExHodn_zdra_zivo_soc_fung;
        public LinkLabelEx linkLabelExHodn_zdra_zivo_soc_fung;
        public Label labelHodn_zdra_zivo_soc_fungError;
        public CheckBox checkBox_linkLabelExUkonceni_lecby;
        public LinkLabelEx linkLabelExUkonceni_lecby;
        public Label labelUkonceni_lecbyError;
        /// <summary>
        /// A standalone LinkLabelEx with no CheckBox or error Label, placed just before the columns
        /// of dataGridViewExUzivani.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// The columns from here through dataGridViewTextBoxColumnSmazano belong to
        /// dataGridViewExUzivani, one per uzivaniType value shown in the grid.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDroga_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZakladni_droga;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZpusob_aplikace_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnCetnost_uzivani_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKolik_denne_tydne;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVek_prvniho_uziti;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVek_pravidelneho_uzivani;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDoba_pravidelneho_uzivani;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJine_drogy_leky_vypsat;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSmazano;
        public DataGridViewEx dataGridViewExUzivani;
        /// <summary>
        /// A second standalone LinkLabelEx, placed before the columns of the vysetreni grid.
        /// </summary>
        public LinkLabelEx linkLabelEx2;
        /// <summary>
        /// Columns for dataGridViewExVyse_na_hiv_viro_hepa; the 2 suffix on Poznamka2 and Smazano2
        /// keeps their names apart from the matching columns of the first grid.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysetreni_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVysledek_kod;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnRok;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnMesic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDen;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka2;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSmazano2;
        public DataGridViewEx dataGridViewExVyse_na_hiv_viro_hepa;
        /// <summary>
        /// Ico, Pcz, Inicialy, Pohlavi_kod and Misto_narozeni_obec_kod each have a plain Label as
        /// caption, while the other scalar inputs have a CheckBox.
        /// </summary>
        public Label label_textBoxIco;
        public TextBox textBoxIco;
        public Label labelIcoError;
        public Label label_textBoxPcz;
        public TextBox textBoxPcz;
        public Label labelPczError;
        public Label label_textBoxInicialy;
        public TextBox textBoxInicialy;
        public Label labelInicialyError;
        public Label label_textBoxPohlavi_kod;
        public TextBox textBoxPohlavi_kod;
        public Label labelPohlavi_kodError;
        /// <summary>
        /// Date values use NullableDatePicker, so the editor can hold no date at all as well as a
        /// date.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDatum_narozeni;
        public NullableDatePicker nullableDatePickerDatum_narozeni;
        public Label labelDatum_narozeniError;
        public Label label_textBoxMisto_narozeni_obec_kod;
        public TextBox textBoxMisto_narozeni_obec_kod;
        public Label labelMisto_narozeni_obec_kodError;
        public CheckBox checkBox_textBoxTrvale_bydliste_obec_kod;
        public TextBox textBoxTrvale_bydliste_obec_kod;
        public Label labelTrvale_bydliste_obec_kodError;
        public CheckBox checkBox_textBoxNarodnost_kod;
        public TextBox textBoxNarodnost_kod;
        public Label labelNarodnost_kodError;
        public CheckBox checkBox_textBoxZeme_kod;
        public TextBox textBoxZeme_kod;
        public Label labelZeme_kodError;
        public CheckBox checkBox_nullableDatePickerDatum_hlaseni;
        public NullableDatePicker nullableDatePickerDatum_hlaseni;
        public Label labelDatum_hlaseniError;
        public CheckBox checkBox_nullableDatePickerDatum_posl_over_lecby;
        public NullableDatePicker nullableDatePickerDatum_posl_over_lecby;
        public Label labelDatum_posl_over_lecbyError;
        public CheckBox checkBox_textBoxPredch_lecba_kod;
        public TextBox textBoxPredch_lecba_kod;
        public Label labelPredch_lecba_kodError;
        public CheckBox checkBox_textBoxDoporuceni_kod;
        public TextBox textBoxDoporuceni_kod;
        public Label labelDoporuceni_kodError;
        public CheckBox checkBox_textBoxCharakter_bydl_kde_kod;
        public TextBox textBoxCharakter_bydl_kde_kod;
        public Label labelCharakter_bydl_kde_kodError;
        public CheckBox checkBox_textBoxCharak_bydl_s_kym_kod;
        public TextBox textBoxCharak_bydl_s_kym_kod;
        public Label labelCharak_bydl_s_kym_kodError;
        public CheckBox checkBox_textBoxDeti_ma_kod;
        public TextBox textBoxDeti_ma_kod;
        public Label labelDeti_ma_kodError;
        public CheckBox checkBox_textBoxDeti_ziji_kod;
        public TextBox textBoxDeti_ziji_kod;
        public Label labelDeti_ziji_kodError;
        public CheckBox checkBox_textBoxZije_s_osob_uziv_drogy_kod;
        public TextBox textBoxZije_s_osob_uziv_drogy_kod;
        public Label labelZije_s_osob_uziv_drogy_kodError;
        public CheckBox checkBox_textBoxStatut_zamestnani_kod;
        public TextBox textBoxStatut_zamestnani_kod;
        public Label labelStatut_zamestnani_kodError;
        public CheckBox checkBox_textBoxVzdelani_kod;
        public TextBox textBoxVzdelani_kod;
        public Label labelVzdelani_kodError;
        public CheckBox checkBox_textBoxPolydruguse;
        public TextBox textBoxPolydruguse;
        public Label labelPolydruguseError;
        public CheckBox checkBox_textBoxInjekcni_aplikace_kod;
        public TextBox textBoxInjekcni_aplikace_kod;
        public Label labelInjekcni_aplikace_kodError;
        public CheckBox checkBox_textBoxSpolecne_strikacky_kod;
        public TextBox textBoxSpolecne_strikacky_kod;
        public Label labelSpolecne_strikacky_kodError;
        /// <summary>
        /// Numeric ages use NullableBigIntegerTextBox rather than a plain TextBox, so the entry can
        /// be a big integer or empty.
        /// </summary>
        public CheckBox checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVek_prvn_uziti_injekcni;
        public Label labelVek_prvn_uziti_injekcniError;
        public CheckBox checkBox_textBoxRealiz_subst_lecba_kod;
        public TextBox textBoxRealiz_subst_lecba_kod;
        public Label labelRealiz_subst_lecba_kodError;
        public CheckBox checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe;
        public NullableBigIntegerTextBox nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe;
        public Label labelVek_pri_prv_subs_lecbeError;
        public CheckBox checkBox_textBoxTest_hiv_kod;
        public TextBox textBoxTest_hiv_kod;
        public Label labelTest_hiv_kodError;
        public CheckBox checkBox_textBoxTest_vha_kod;
        public TextBox textBoxTest_vha_kod;
        public Label labelTest_vha_kodError;
        public CheckBox checkBox_textBoxTest_vhb_kod;
        public TextBox textBoxTest_vhb_kod;
        public Label labelTest_vhb_kodError;
        public CheckBox checkBox_textBoxTest_vhc_kod;
        public TextBox textBoxTest_vhc_kod;
        public Label labelTest_vhc_kodError;
        public CheckBox checkBox_textBoxPoskytnuta_intervence_kod;
        public TextBox textBoxPoskytnuta_intervence_kod;
        public Label labelPoskytnuta_intervence_kodError;
        public CheckBox checkBox_textBoxPoznamka;
        public TextBox textBoxPoznamka;
        public Label labelPoznamkaError;
        public CheckBox checkBox_textBoxRodinny_stav_kod;
        public TextBox textBoxRodinny_stav_kod;
        public Label labelRodinny_stav_kodError;
        public CheckBox checkBox_textBoxKod_klienta_v_zarizeni;
        public TextBox textBoxKod_klienta_v_zarizeni;
        public Label labelKod_klienta_v_zarizeniError;
        /// <summary>
        /// Smazano is edited through a LinkLabelEx, like Hodn_zdra_zivo_soc_fung and Ukonceni_lecby
        /// above, not through a TextBox.
        /// </summary>
        public CheckBox checkBox_linkLabelExSmazano;
        public LinkLabelEx linkLabelExSmazano;
        public Label labelSmazanoError;

        /// <summary>
        /// The explicit base() call runs the base class's parameterless constructor before
        /// InitializeComponent.
        /// </summary>
        public UserControlHlaseniLecbyType(): base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so one handler serves every instance of this control; it stays null until some
        /// code assigns it, and it receives the owning hlaseniLecbyType to which a uzivani row is
        /// added.
        /// </summary>
        public static Action<hlaseniLecbyType> uzivaniAdd { get; set; }

        /// <summary>
        /// Takes the owning model and the uzivaniType row, and returns a Task&lt;bool&gt; that the
        /// caller can await for the outcome; it is also static and null until assigned.
        /// </summary>
        public static Func<hlaseniLecbyType, uzivaniType , Task<bool>  > uzivaniRemove { get; set; }
		
		/// <summary>
		/// Same pattern as uzivaniAdd, applied to the vyse_na_hiv_viro_hepa grid and shared by all
		/// instances.
		/// </summary>
		public static Action<hlaseniLecbyType> vyse_na_hiv_viro_hepaAdd { get; set; }

        /// <summary>
        /// Same pattern as uzivaniRemove, for rows of type vysetreniNaHIVAViroveHepatitidyType.
        /// </summary>
        public static Func<hlaseniLecbyType, vysetreniNaHIVAViroveHepatitidyType , Task<bool>  > vyse_na_hiv_viro_hepaRemove { get; set; }

        /// <summary>
        /// Null until Model is set or Bind supplies a value.
        /// </summary>
        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType model;

        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType Model
        {
            get { return model; }
            // The setter only stores the reference: it raises no event and does not refresh the
            // controls.
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// Returns Model as it stands now, so the base class gets null when no model has been set.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Plain backing field with no checks; it stays null until Profile is assigned.
        /// </summary>
        ValidationProfile profile;

        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// Returns true only for a non-null string with at least one character: null gives false,
        /// "" gives false, and " " gives true because a single space has length 1.
        /// </summary>
        static Func<string, bool> nonEmptyString = x => x != null && x.Length > 0;

        /// <summary>
        /// The explicit cast throws InvalidCastException for any IValidatable that is not a
        /// hlaseniLecbyType, while a null argument passes through the cast as null.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType)model);
        }
    }
}
