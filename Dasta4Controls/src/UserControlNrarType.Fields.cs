/*
 * Holds the editor for nrarType: the public control fields, the bound Model, and one Changed
 * handler per input. Each handler copies its control's value into the matching Model property,
 * then passes that property's validator and error label to SetValidationResult. The constructor
 * runs InitializeComponent, so the control fields are filled before anything binds. Bind casts any
 * IValidatable to nrarType and hands it to BindExact. Every handler reads Model without a null
 * check, so a model has to be bound before the first one runs. OnPropertyChanged covers the other
 * direction: a property changed on the model has its message refreshed by name through
 * EditorBinder.Revalidate.
 */
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar;

namespace Dasta4
{
	/// <summary>
	/// The controls InitializeComponent and its parts build, the bound model and the members every
	/// editor has; BindExact and the layout stand in the other pieces of this class.
	/// </summary>
	public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// The grid fields come first. Each DataGridViewEx follows a LinkLabelEx and its
		/// DataGridViewTextBoxColumn fields. Unlike the rows further down, no grid has a Changed
		/// handler or an error label among the members of this class.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewEx dataGridViewExKod_vykonu_zp;
		public LinkLabelEx linkLabelEx2;
		/// <summary>
		/// Three column fields come before dataGridViewExZdroj_cyklu. It is the only grid here with
		/// more than one column field in front of it.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOznaceni;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZdroj_cy_emb;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyvoj_faze_dnu;
		public DataGridViewEx dataGridViewExZdroj_cyklu;
		public LinkLabelEx linkLabelEx3;
		/// <summary>
		/// This column is a separate field from dataGridViewTextBoxColumnKod even though the name
		/// is close. In WinForms, one DataGridViewColumn instance can belong to only one
		/// DataGridView at a time, so a second grid needs its own column object.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod2;
		public DataGridViewEx dataGridViewExPgt_cil;
		/// <summary>
		/// From here on, each model field gets a group of members with a fixed naming scheme. There
		/// is a leading checkBox_ or label_ control named after the input, then the input itself,
		/// then label&lt;Field&gt;Error. The Changed handler for that field writes to the error
		/// label. Adding a field therefore means adding all three members and a handler that pairs
		/// the input with its label.
		/// </summary>
		public CheckBox checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz;
		/// <summary>
		/// NullableBigIntegerTextBox inputs feed the model's numeric fields through their Value
		/// property. No text parsing happens in this class; the handler copies Value as it is.
		/// </summary>
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxCy_vnitrni_cislo_zz;
		public Label labelCy_vnitrni_cislo_zzError;
		/// <summary>
		/// Some rows start with a plain Label instead of a CheckBox. This one does, and so do
		/// Zena_stat_obc, Cy_cil, Ohss_tretiho_stup, Krvac_po_odb_oo, Infek_po_odb_oo and
		/// Zamysl_pgt. Their Changed handlers follow exactly the same pattern as the check-box
		/// rows.
		/// </summary>
		public Label label_textBoxCy_kontrolni_koncovka;
		public TextBox textBoxCy_kontrolni_koncovka;
		public Label labelCy_kontrolni_koncovkaError;
		public CheckBox checkBox_textBoxCy_poznamka;
		public TextBox textBoxCy_poznamka;
		public Label labelCy_poznamkaError;
		public CheckBox checkBox_textBoxZena_rodne_cislo;
		public TextBox textBoxZena_rodne_cislo;
		public Label labelZena_rodne_cisloError;
		/// <summary>
		/// NullableDatePicker inputs carry the model's date fields. Their handlers assign the
		/// picker's Value directly, with no conversion in between.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerZena_datum_narozeni;
		public NullableDatePicker nullableDatePickerZena_datum_narozeni;
		public Label labelZena_datum_narozeniError;
		/// <summary>
		/// The year gets its own numeric input next to the date picker above. The two are separate
		/// model fields with separate validators and separate handlers, so changing one neither
		/// updates nor rechecks the other.
		/// </summary>
		public CheckBox checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxZena_datum_narozeni_rok;
		public Label labelZena_datum_narozeni_rokError;
		public Label label_textBoxZena_stat_obc;
		public TextBox textBoxZena_stat_obc;
		public Label labelZena_stat_obcError;
		public CheckBox checkBox_textBoxZena_pobyt_cr;
		public TextBox textBoxZena_pobyt_cr;
		public Label labelZena_pobyt_crError;
		public CheckBox checkBox_textBoxZena_zeme_pobyt;
		public TextBox textBoxZena_zeme_pobyt;
		public Label labelZena_zeme_pobytError;
		public CheckBox checkBox_textBoxZena_duvod_vek;
		public TextBox textBoxZena_duvod_vek;
		public Label labelZena_duvod_vekError;
		public CheckBox checkBox_textBoxZena_byla_jiz_teh;
		public TextBox textBoxZena_byla_jiz_teh;
		public Label labelZena_byla_jiz_tehError;
		public CheckBox checkBox_textBoxZena_indik_hlavni;
		public TextBox textBoxZena_indik_hlavni;
		public Label labelZena_indik_hlavniError;
		public CheckBox checkBox_textBoxZena_indik_jina_poznamka;
		public TextBox textBoxZena_indik_jina_poznamka;
		public Label labelZena_indik_jina_poznamkaError;
		public CheckBox checkBox_textBoxZena_indik_vedlej;
		public TextBox textBoxZena_indik_vedlej;
		public Label labelZena_indik_vedlejError;
		public CheckBox checkBox_textBoxMuz_indik;
		public TextBox textBoxMuz_indik;
		public Label labelMuz_indikError;
		public CheckBox checkBox_textBoxAkt_lec_neplod;
		public TextBox textBoxAkt_lec_neplod;
		public Label labelAkt_lec_neplodError;
		public CheckBox checkBox_nullableDatePickerCy_datum_zahaj;
		public NullableDatePicker nullableDatePickerCy_datum_zahaj;
		public Label labelCy_datum_zahajError;
		public Label label_textBoxCy_cil;
		public TextBox textBoxCy_cil;
		public Label labelCy_cilError;
		public CheckBox checkBox_textBoxCil_cy_jina_poznamka;
		public TextBox textBoxCil_cy_jina_poznamka;
		public Label labelCil_cy_jina_poznamkaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et;
		public Label labelZamysl_pocet_emb_pro_etError;
		public CheckBox checkBox_textBoxStimul_ovar_nebo_endom;
		public TextBox textBoxStimul_ovar_nebo_endom;
		public Label labelStimul_ovar_nebo_endomError;
		public CheckBox checkBox_textBoxIcsi_zamysleno;
		public TextBox textBoxIcsi_zamysleno;
		public Label labelIcsi_zamyslenoError;
		public CheckBox checkBox_textBoxCy_co_skut_provedeno;
		public TextBox textBoxCy_co_skut_provedeno;
		public Label labelCy_co_skut_provedenoError;
		public Label label_textBoxOhss_tretiho_stup;
		public TextBox textBoxOhss_tretiho_stup;
		public Label labelOhss_tretiho_stupError;
		public Label label_textBoxKrvac_po_odb_oo;
		public TextBox textBoxKrvac_po_odb_oo;
		public Label labelKrvac_po_odb_ooError;
		public Label label_textBoxInfek_po_odb_oo;
		public TextBox textBoxInfek_po_odb_oo;
		public Label labelInfek_po_odb_ooError;
		public Label label_textBoxZamysl_pgt;
		public TextBox textBoxZamysl_pgt;
		public Label labelZamysl_pgtError;
		public CheckBox checkBox_textBoxCy_co_skut_provedeno_pozn;
		public TextBox textBoxCy_co_skut_provedeno_pozn;
		public Label labelCy_co_skut_provedeno_poznError;
		public CheckBox checkBox_nullableBigIntegerTextBoxCy_hradi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxCy_hradi;
		public Label labelCy_hradiError;
		public CheckBox checkBox_nullableDatePickerVykaz_cy_zp_datum;
		public NullableDatePicker nullableDatePickerVykaz_cy_zp_datum;
		public Label labelVykaz_cy_zp_datumError;
		public CheckBox checkBox_nullableDatePickerUkonceni_cy_datum;
		public NullableDatePicker nullableDatePickerUkonceni_cy_datum;
		public Label labelUkonceni_cy_datumError;
		public CheckBox checkBox_nullableDatePickerOdber_oo_datum;
		public NullableDatePicker nullableDatePickerOdber_oo_datum;
		public Label labelOdber_oo_datumError;
		public CheckBox checkBox_nullableBigIntegerTextBoxOdber_oo_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxOdber_oo_pocet;
		public Label labelOdber_oo_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxZmrazenych_oo_pocet;
		public Label labelZmrazenych_oo_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet;
		public Label labelDarovala_cerstvych_oo_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet;
		public Label labelDarovala_ke_zmraz_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet;
		public Label labelVlast_oo_emb_rozmraz_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet;
		public Label labelPrijate_oo_od_dar_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet;
		public Label labelPrijata_oo_emb_od_dar_pocetError;
		public CheckBox checkBox_nullableDatePickerOploz_datum;
		public NullableDatePicker nullableDatePickerOploz_datum;
		public Label labelOploz_datumError;
		public CheckBox checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxOplozovano_oo_ivf;
		public Label labelOplozovano_oo_ivfError;
		public CheckBox checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxOplozovano_oo_icsi;
		public Label labelOplozovano_oo_icsiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDipl_zygot_pocet;
		public Label labelDipl_zygot_pocetError;
		public CheckBox checkBox_textBoxPgt_provedeno;
		public TextBox textBoxPgt_provedeno;
		public Label labelPgt_provedenoError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo;
		public Label labelPgt_pocet_emb_ci_ooError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl;
		public Label labelPgt_pocet_oo_ci_emb_s_vyslError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPgt_pocet_bpm;
		public Label labelPgt_pocet_bpmError;
		public CheckBox checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxZmrazeno_bez_pgd;
		public Label labelZmrazeno_bez_pgdError;
		public CheckBox checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxZmrazeno_s_pgd;
		public Label labelZmrazeno_s_pgdError;
		public CheckBox checkBox_nullableDatePickerEt_datum;
		public NullableDatePicker nullableDatePickerEt_datum;
		public Label labelEt_datumError;
		public CheckBox checkBox_nullableBigIntegerTextBoxEt_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxEt_pocet;
		public Label labelEt_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxEt_pocet_pgt_emb;
		public Label labelEt_pocet_pgt_embError;
		public CheckBox checkBox_nullableBigIntegerTextBoxEt_emb_stari;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxEt_emb_stari;
		public Label labelEt_emb_stariError;
		public CheckBox checkBox_nullableDatePickerUz_datum;
		public NullableDatePicker nullableDatePickerUz_datum;
		public Label labelUz_datumError;
		public CheckBox checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxUz_gest_sac_pocet;
		public Label labelUz_gest_sac_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPlodu_s_akci_pocet;
		public Label labelPlodu_s_akci_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxMimodel_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxMimodel_pocet;
		public Label labelMimodel_pocetError;
		public CheckBox checkBox_textBoxGrav_klinicka_zda_vznikla;
		public TextBox textBoxGrav_klinicka_zda_vznikla;
		public Label labelGrav_klinicka_zda_vzniklaError;
		public CheckBox checkBox_nullableDatePickerArtef_redukce_datum;
		public NullableDatePicker nullableDatePickerArtef_redukce_datum;
		public Label labelArtef_redukce_datumError;
		public CheckBox checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxArtef_redukce_o_kolik;
		public Label labelArtef_redukce_o_kolikError;
		public CheckBox checkBox_textBoxGrav_vysledek;
		public TextBox textBoxGrav_vysledek;
		public Label labelGrav_vysledekError;
		public CheckBox checkBox_nullableDatePickerGrav_datum_ukonc;
		public NullableDatePicker nullableDatePickerGrav_datum_ukonc;
		public Label labelGrav_datum_ukoncError;
		/// <summary>
		/// grav_pocet_poroz_plodu uses a TextBox, not a NullableBigIntegerTextBox. Its handler
		/// stores the typed text (empty text becomes null) and leaves any number checking to
		/// ValidateGrav_pocet_poroz_plodu.
		/// </summary>
		public CheckBox checkBox_textBoxGrav_pocet_poroz_plodu;
		public TextBox textBoxGrav_pocet_poroz_plodu;
		public Label labelGrav_pocet_poroz_ploduError;
		public CheckBox checkBox_nullableDatePickerUkonceno_sklad_emb;
		public NullableDatePicker nullableDatePickerUkonceno_sklad_emb;
		public Label labelUkonceno_sklad_embError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDarovano_emb_pocet;
		public Label labelDarovano_emb_pocetError;
		public CheckBox checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani;
		public Label labelUkonceno_sklad_emb_bez_darovaniError;
		public CheckBox checkBox_textBoxMetoda_zisk_sp1;
		public TextBox textBoxMetoda_zisk_sp1;
		public Label labelMetoda_zisk_sp1Error;
		public CheckBox checkBox_textBoxMetoda_zisk_sp2;
		public TextBox textBoxMetoda_zisk_sp2;
		public Label labelMetoda_zisk_sp2Error;
		public CheckBox checkBox_textBoxJmeno;
		public TextBox textBoxJmeno;
		public Label labelJmenoError;
		public CheckBox checkBox_textBoxPrijmeni;
		public TextBox textBoxPrijmeni;
		public Label labelPrijmeniError;

		/// <summary>
		/// This is the model being edited. Every Changed handler dereferences it, so it must be
		/// set, through Bind and BindExact, before any input raises a change.
		/// </summary>
		public nrarType Model { get; set; }
		/// <summary>
		/// Validation by the base class goes through this property, so it always validates
		/// whichever nrarType is bound right now. Before binding it returns null.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// This is a plain auto-property overriding the base member, so it returns exactly what was
		/// last assigned. Nothing in this class computes a profile.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		public UserControlNrarType()
		{
			// This runs before any binding. The control fields used by the handlers and by
			// BindExact are therefore created by the time Bind can be called.
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The explicit cast is the type check. A model of any other type throws
			// InvalidCastException here. A null model passes the cast and reaches BindExact as
			// null.
			BindExact((nrarType)model);
		}

		// Each input writes its value into the model (an empty text is no value) and shows the field's
		// validation message.
		public void NullableBigIntegerTextBoxCy_hradiChanged()
		{
			// The value is written first and validated second. The validator reads the property
			// just set, so swapping these two lines would show the message for the previous value
			// instead of the current one.
			Model.cy_hradi = nullableBigIntegerTextBoxCy_hradi.Value;
			// Model.ValidateCy_hradi is passed as a method group bound to the Model at this
			// moment, not called on this line. SetValidationResult gets it together with the label
			// that shows the outcome.
			SetValidationResult(Model.ValidateCy_hradi, labelCy_hradiError);
		}

		public void NullableBigIntegerTextBoxCy_vnitrni_cislo_zzChanged()
		{
			// The handler reads only the input, never the row's check box. The value is copied
			// into the model whatever state checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz
			// is in.
			Model.cy_vnitrni_cislo_zz = nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Value;
			SetValidationResult(Model.ValidateCy_vnitrni_cislo_zz, labelCy_vnitrni_cislo_zzError);
		}

		public void NullableBigIntegerTextBoxDarovano_emb_pocetChanged()
		{
			Model.darovano_emb_pocet = nullableBigIntegerTextBoxDarovano_emb_pocet.Value;
			SetValidationResult(Model.ValidateDarovano_emb_pocet, labelDarovano_emb_pocetError);
		}

		public void NullableBigIntegerTextBoxDipl_zygot_pocetChanged()
		{
			Model.dipl_zygot_pocet = nullableBigIntegerTextBoxDipl_zygot_pocet.Value;
			SetValidationResult(Model.ValidateDipl_zygot_pocet, labelDipl_zygot_pocetError);
		}

		public void NullableBigIntegerTextBoxEt_emb_stariChanged()
		{
			Model.et_emb_stari = nullableBigIntegerTextBoxEt_emb_stari.Value;
			SetValidationResult(Model.ValidateEt_emb_stari, labelEt_emb_stariError);
		}

		public void NullableBigIntegerTextBoxEt_pocetChanged()
		{
			Model.et_pocet = nullableBigIntegerTextBoxEt_pocet.Value;
			SetValidationResult(Model.ValidateEt_pocet, labelEt_pocetError);
		}

		public void NullableBigIntegerTextBoxEt_pocet_pgt_embChanged()
		{
			Model.et_pocet_pgt_emb = nullableBigIntegerTextBoxEt_pocet_pgt_emb.Value;
			SetValidationResult(Model.ValidateEt_pocet_pgt_emb, labelEt_pocet_pgt_embError);
		}

		public void NullableBigIntegerTextBoxMimodel_pocetChanged()
		{
			Model.mimodel_pocet = nullableBigIntegerTextBoxMimodel_pocet.Value;
			SetValidationResult(Model.ValidateMimodel_pocet, labelMimodel_pocetError);
		}

		public void NullableBigIntegerTextBoxOdber_oo_pocetChanged()
		{
			// Each count is validated on its own. Only ValidateOdber_oo_pocet and its label are
			// touched here, so the messages of the other count fields stay as they were until
			// their own inputs change or OnPropertyChanged refreshes them.
			Model.odber_oo_pocet = nullableBigIntegerTextBoxOdber_oo_pocet.Value;
			SetValidationResult(Model.ValidateOdber_oo_pocet, labelOdber_oo_pocetError);
		}

		public void NullableBigIntegerTextBoxOplozovano_oo_icsiChanged()
		{
			Model.oplozovano_oo_icsi = nullableBigIntegerTextBoxOplozovano_oo_icsi.Value;
			SetValidationResult(Model.ValidateOplozovano_oo_icsi, labelOplozovano_oo_icsiError);
		}

		public void NullableBigIntegerTextBoxOplozovano_oo_ivfChanged()
		{
			Model.oplozovano_oo_ivf = nullableBigIntegerTextBoxOplozovano_oo_ivf.Value;
			SetValidationResult(Model.ValidateOplozovano_oo_ivf, labelOplozovano_oo_ivfError);
		}

		public void NullableBigIntegerTextBoxPgt_pocet_bpmChanged()
		{
			Model.pgt_pocet_bpm = nullableBigIntegerTextBoxPgt_pocet_bpm.Value;
			SetValidationResult(Model.ValidatePgt_pocet_bpm, labelPgt_pocet_bpmError);
		}

		public void NullableBigIntegerTextBoxPgt_pocet_emb_ci_ooChanged()
		{
			Model.pgt_pocet_emb_ci_oo = nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo.Value;
			SetValidationResult(Model.ValidatePgt_pocet_emb_ci_oo, labelPgt_pocet_emb_ci_ooError);
		}

		public void NullableBigIntegerTextBoxPlodu_s_akci_pocetChanged()
		{
			Model.plodu_s_akci_pocet = nullableBigIntegerTextBoxPlodu_s_akci_pocet.Value;
			SetValidationResult(Model.ValidatePlodu_s_akci_pocet, labelPlodu_s_akci_pocetError);
		}

		public void NullableBigIntegerTextBoxUz_gest_sac_pocetChanged()
		{
			Model.uz_gest_sac_pocet = nullableBigIntegerTextBoxUz_gest_sac_pocet.Value;
			SetValidationResult(Model.ValidateUz_gest_sac_pocet, labelUz_gest_sac_pocetError);
		}

		public void NullableBigIntegerTextBoxZmrazeno_bez_pgdChanged()
		{
			// zmrazeno_bez_pgd and zmrazeno_s_pgd below are two independent properties with two
			// handlers. Changing one leaves the other's value and message alone.
			Model.zmrazeno_bez_pgd = nullableBigIntegerTextBoxZmrazeno_bez_pgd.Value;
			SetValidationResult(Model.ValidateZmrazeno_bez_pgd, labelZmrazeno_bez_pgdError);
		}

		public void NullableBigIntegerTextBoxZmrazeno_s_pgdChanged()
		{
			Model.zmrazeno_s_pgd = nullableBigIntegerTextBoxZmrazeno_s_pgd.Value;
			SetValidationResult(Model.ValidateZmrazeno_s_pgd, labelZmrazeno_s_pgdError);
		}

		public void NullableBigIntegerTextBoxZmrazenych_oo_pocetChanged()
		{
			Model.zmrazenych_oo_pocet = nullableBigIntegerTextBoxZmrazenych_oo_pocet.Value;
			SetValidationResult(Model.ValidateZmrazenych_oo_pocet, labelZmrazenych_oo_pocetError);
		}

		public void NullableDatePickerArtef_redukce_datumChanged()
		{
			// Date handlers use the same write-then-validate order as the numeric ones. The
			// picker's Value goes into artef_redukce_datum unchanged before
			// ValidateArtef_redukce_datum runs on it.
			Model.artef_redukce_datum = nullableDatePickerArtef_redukce_datum.Value;
			SetValidationResult(Model.ValidateArtef_redukce_datum, labelArtef_redukce_datumError);
		}

		public void NullableDatePickerCy_datum_zahajChanged()
		{
			Model.cy_datum_zahaj = nullableDatePickerCy_datum_zahaj.Value;
			SetValidationResult(Model.ValidateCy_datum_zahaj, labelCy_datum_zahajError);
		}

		public void NullableDatePickerEt_datumChanged()
		{
			Model.et_datum = nullableDatePickerEt_datum.Value;
			SetValidationResult(Model.ValidateEt_datum, labelEt_datumError);
		}

		public void NullableDatePickerGrav_datum_ukoncChanged()
		{
			Model.grav_datum_ukonc = nullableDatePickerGrav_datum_ukonc.Value;
			SetValidationResult(Model.ValidateGrav_datum_ukonc, labelGrav_datum_ukoncError);
		}

		public void NullableDatePickerOdber_oo_datumChanged()
		{
			Model.odber_oo_datum = nullableDatePickerOdber_oo_datum.Value;
			SetValidationResult(Model.ValidateOdber_oo_datum, labelOdber_oo_datumError);
		}

		public void NullableDatePickerOploz_datumChanged()
		{
			Model.oploz_datum = nullableDatePickerOploz_datum.Value;
			SetValidationResult(Model.ValidateOploz_datum, labelOploz_datumError);
		}

		public void NullableDatePickerUkonceni_cy_datumChanged()
		{
			Model.ukonceni_cy_datum = nullableDatePickerUkonceni_cy_datum.Value;
			SetValidationResult(Model.ValidateUkonceni_cy_datum, labelUkonceni_cy_datumError);
		}

		public void NullableDatePickerUkonceno_sklad_embChanged()
		{
			Model.ukonceno_sklad_emb = nullableDatePickerUkonceno_sklad_emb.Value;
			SetValidationResult(Model.ValidateUkonceno_sklad_emb, labelUkonceno_sklad_embError);
		}

		public void NullableDatePickerUz_datumChanged()
		{
			Model.uz_datum = nullableDatePickerUz_datum.Value;
			SetValidationResult(Model.ValidateUz_datum, labelUz_datumError);
		}

		public void NullableDatePickerVykaz_cy_zp_datumChanged()
		{
			Model.vykaz_cy_zp_datum = nullableDatePickerVykaz_cy_zp_datum.Value;
			SetValidationResult(Model.ValidateVykaz_cy_zp_datum, labelVykaz_cy_zp_datumError);
		}

		public void NullableDatePickerZena_datum_narozeniChanged()
		{
			// Only the full date is written here. zena_datum_narozeni_rok has its own handler near
			// the end, so the two fields can be edited and validated independently.
			Model.zena_datum_narozeni = nullableDatePickerZena_datum_narozeni.Value;
			SetValidationResult(Model.ValidateZena_datum_narozeni, labelZena_datum_narozeniError);
		}

		public void TextBoxAkt_lec_neplodChanged()
		{
			// Only the exact empty string becomes null. For example, a text of one space is not
			// equal to "" and is stored as " ", and ValidateAkt_lec_neplod then sees that space
			// rather than null.
			Model.akt_lec_neplod = textBoxAkt_lec_neplod.Text == "" ? null : textBoxAkt_lec_neplod.Text;
			SetValidationResult(Model.ValidateAkt_lec_neplod, labelAkt_lec_neplodError);
		}

		public void TextBoxCil_cy_jina_poznamkaChanged()
		{
			Model.cil_cy_jina_poznamka = textBoxCil_cy_jina_poznamka.Text == "" ? null : textBoxCil_cy_jina_poznamka.Text;
			SetValidationResult(Model.ValidateCil_cy_jina_poznamka, labelCil_cy_jina_poznamkaError);
		}

		public void TextBoxCy_cilChanged()
		{
			Model.cy_cil = textBoxCy_cil.Text == "" ? null : textBoxCy_cil.Text;
			SetValidationResult(Model.ValidateCy_cil, labelCy_cilError);
		}

		public void TextBoxCy_co_skut_provedenoChanged()
		{
			Model.cy_co_skut_provedeno = textBoxCy_co_skut_provedeno.Text == "" ? null : textBoxCy_co_skut_provedeno.Text;
			SetValidationResult(Model.ValidateCy_co_skut_provedeno, labelCy_co_skut_provedenoError);
		}

		public void TextBoxCy_co_skut_provedeno_poznChanged()
		{
			Model.cy_co_skut_provedeno_pozn = textBoxCy_co_skut_provedeno_pozn.Text == "" ? null : textBoxCy_co_skut_provedeno_pozn.Text;
			SetValidationResult(Model.ValidateCy_co_skut_provedeno_pozn, labelCy_co_skut_provedeno_poznError);
		}

		public void TextBoxCy_kontrolni_koncovkaChanged()
		{
			Model.cy_kontrolni_koncovka = textBoxCy_kontrolni_koncovka.Text == "" ? null : textBoxCy_kontrolni_koncovka.Text;
			SetValidationResult(Model.ValidateCy_kontrolni_koncovka, labelCy_kontrolni_koncovkaError);
		}

		public void TextBoxCy_poznamkaChanged()
		{
			Model.cy_poznamka = textBoxCy_poznamka.Text == "" ? null : textBoxCy_poznamka.Text;
			SetValidationResult(Model.ValidateCy_poznamka, labelCy_poznamkaError);
		}

		public void TextBoxGrav_klinicka_zda_vzniklaChanged()
		{
			Model.grav_klinicka_zda_vznikla = textBoxGrav_klinicka_zda_vznikla.Text == "" ? null : textBoxGrav_klinicka_zda_vznikla.Text;
			SetValidationResult(Model.ValidateGrav_klinicka_zda_vznikla, labelGrav_klinicka_zda_vzniklaError);
		}

		public void TextBoxGrav_pocet_poroz_ploduChanged()
		{
			// A count typed here, for example "2", is stored as the string "2". Unlike the
			// NullableBigIntegerTextBox rows, no numeric conversion takes place in this handler.
			Model.grav_pocet_poroz_plodu = textBoxGrav_pocet_poroz_plodu.Text == "" ? null : textBoxGrav_pocet_poroz_plodu.Text;
			SetValidationResult(Model.ValidateGrav_pocet_poroz_plodu, labelGrav_pocet_poroz_ploduError);
		}

		public void TextBoxGrav_vysledekChanged()
		{
			Model.grav_vysledek = textBoxGrav_vysledek.Text == "" ? null : textBoxGrav_vysledek.Text;
			SetValidationResult(Model.ValidateGrav_vysledek, labelGrav_vysledekError);
		}

		public void TextBoxIcsi_zamyslenoChanged()
		{
			Model.icsi_zamysleno = textBoxIcsi_zamysleno.Text == "" ? null : textBoxIcsi_zamysleno.Text;
			SetValidationResult(Model.ValidateIcsi_zamysleno, labelIcsi_zamyslenoError);
		}

		public void TextBoxInfek_po_odb_ooChanged()
		{
			Model.infek_po_odb_oo = textBoxInfek_po_odb_oo.Text == "" ? null : textBoxInfek_po_odb_oo.Text;
			SetValidationResult(Model.ValidateInfek_po_odb_oo, labelInfek_po_odb_ooError);
		}

		public void TextBoxJmenoChanged()
		{
			// Text handlers run one box at a time. Clearing textBoxJmeno sets jmeno to null and
			// refreshes only labelJmenoError; prijmeni keeps its value until textBoxPrijmeni
			// changes.
			Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
			SetValidationResult(Model.ValidateJmeno, labelJmenoError);
		}

		public void TextBoxKrvac_po_odb_ooChanged()
		{
			Model.krvac_po_odb_oo = textBoxKrvac_po_odb_oo.Text == "" ? null : textBoxKrvac_po_odb_oo.Text;
			SetValidationResult(Model.ValidateKrvac_po_odb_oo, labelKrvac_po_odb_ooError);
		}

		public void TextBoxMetoda_zisk_sp1Changed()
		{
			Model.metoda_zisk_sp1 = textBoxMetoda_zisk_sp1.Text == "" ? null : textBoxMetoda_zisk_sp1.Text;
			SetValidationResult(Model.ValidateMetoda_zisk_sp1, labelMetoda_zisk_sp1Error);
		}

		public void TextBoxMetoda_zisk_sp2Changed()
		{
			Model.metoda_zisk_sp2 = textBoxMetoda_zisk_sp2.Text == "" ? null : textBoxMetoda_zisk_sp2.Text;
			SetValidationResult(Model.ValidateMetoda_zisk_sp2, labelMetoda_zisk_sp2Error);
		}

		public void TextBoxMuz_indikChanged()
		{
			Model.muz_indik = textBoxMuz_indik.Text == "" ? null : textBoxMuz_indik.Text;
			SetValidationResult(Model.ValidateMuz_indik, labelMuz_indikError);
		}

		public void TextBoxOhss_tretiho_stupChanged()
		{
			Model.ohss_tretiho_stup = textBoxOhss_tretiho_stup.Text == "" ? null : textBoxOhss_tretiho_stup.Text;
			SetValidationResult(Model.ValidateOhss_tretiho_stup, labelOhss_tretiho_stupError);
		}

		public void TextBoxPgt_provedenoChanged()
		{
			// The rule is the same as in every text row: "" becomes null and any other text,
			// including leading or trailing spaces, is kept exactly as typed.
			Model.pgt_provedeno = textBoxPgt_provedeno.Text == "" ? null : textBoxPgt_provedeno.Text;
			SetValidationResult(Model.ValidatePgt_provedeno, labelPgt_provedenoError);
		}

		public void TextBoxPrijmeniChanged()
		{
			Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
			SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
		}

		public void TextBoxStimul_ovar_nebo_endomChanged()
		{
			Model.stimul_ovar_nebo_endom = textBoxStimul_ovar_nebo_endom.Text == "" ? null : textBoxStimul_ovar_nebo_endom.Text;
			SetValidationResult(Model.ValidateStimul_ovar_nebo_endom, labelStimul_ovar_nebo_endomError);
		}

		public void TextBoxZamysl_pgtChanged()
		{
			Model.zamysl_pgt = textBoxZamysl_pgt.Text == "" ? null : textBoxZamysl_pgt.Text;
			SetValidationResult(Model.ValidateZamysl_pgt, labelZamysl_pgtError);
		}

		public void TextBoxZena_byla_jiz_tehChanged()
		{
			Model.zena_byla_jiz_teh = textBoxZena_byla_jiz_teh.Text == "" ? null : textBoxZena_byla_jiz_teh.Text;
			SetValidationResult(Model.ValidateZena_byla_jiz_teh, labelZena_byla_jiz_tehError);
		}

		public void TextBoxZena_duvod_vekChanged()
		{
			Model.zena_duvod_vek = textBoxZena_duvod_vek.Text == "" ? null : textBoxZena_duvod_vek.Text;
			SetValidationResult(Model.ValidateZena_duvod_vek, labelZena_duvod_vekError);
		}

		public void TextBoxZena_indik_hlavniChanged()
		{
			Model.zena_indik_hlavni = textBoxZena_indik_hlavni.Text == "" ? null : textBoxZena_indik_hlavni.Text;
			SetValidationResult(Model.ValidateZena_indik_hlavni, labelZena_indik_hlavniError);
		}

		public void TextBoxZena_indik_jina_poznamkaChanged()
		{
			Model.zena_indik_jina_poznamka = textBoxZena_indik_jina_poznamka.Text == "" ? null : textBoxZena_indik_jina_poznamka.Text;
			SetValidationResult(Model.ValidateZena_indik_jina_poznamka, labelZena_indik_jina_poznamkaError);
		}

		public void TextBoxZena_indik_vedlejChanged()
		{
			Model.zena_indik_vedlej = textBoxZena_indik_vedlej.Text == "" ? null : textBoxZena_indik_vedlej.Text;
			SetValidationResult(Model.ValidateZena_indik_vedlej, labelZena_indik_vedlejError);
		}

		public void TextBoxZena_pobyt_crChanged()
		{
			Model.zena_pobyt_cr = textBoxZena_pobyt_cr.Text == "" ? null : textBoxZena_pobyt_cr.Text;
			SetValidationResult(Model.ValidateZena_pobyt_cr, labelZena_pobyt_crError);
		}

		public void TextBoxZena_rodne_cisloChanged()
		{
			Model.zena_rodne_cislo = textBoxZena_rodne_cislo.Text == "" ? null : textBoxZena_rodne_cislo.Text;
			SetValidationResult(Model.ValidateZena_rodne_cislo, labelZena_rodne_cisloError);
		}

		public void TextBoxZena_stat_obcChanged()
		{
			Model.zena_stat_obc = textBoxZena_stat_obc.Text == "" ? null : textBoxZena_stat_obc.Text;
			SetValidationResult(Model.ValidateZena_stat_obc, labelZena_stat_obcError);
		}

		public void TextBoxZena_zeme_pobytChanged()
		{
			Model.zena_zeme_pobyt = textBoxZena_zeme_pobyt.Text == "" ? null : textBoxZena_zeme_pobyt.Text;
			SetValidationResult(Model.ValidateZena_zeme_pobyt, labelZena_zeme_pobytError);
		}

		public void NullableBigIntegerTextBoxArtef_redukce_o_kolikChanged()
		{
			// The remaining handlers are more numeric rows that are not in alphabetical order with
			// the earlier ones. Find a handler by its name rather than by its position in the
			// list.
			Model.artef_redukce_o_kolik = nullableBigIntegerTextBoxArtef_redukce_o_kolik.Value;
			SetValidationResult(Model.ValidateArtef_redukce_o_kolik, labelArtef_redukce_o_kolikError);
		}

		public void NullableBigIntegerTextBoxDarovala_cerstvych_oo_pocetChanged()
		{
			Model.darovala_cerstvych_oo_pocet = nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet.Value;
			SetValidationResult(Model.ValidateDarovala_cerstvych_oo_pocet, labelDarovala_cerstvych_oo_pocetError);
		}

		public void NullableBigIntegerTextBoxDarovala_ke_zmraz_pocetChanged()
		{
			Model.darovala_ke_zmraz_pocet = nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet.Value;
			SetValidationResult(Model.ValidateDarovala_ke_zmraz_pocet, labelDarovala_ke_zmraz_pocetError);
		}

		public void NullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vyslChanged()
		{
			Model.pgt_pocet_oo_ci_emb_s_vysl = nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl.Value;
			SetValidationResult(Model.ValidatePgt_pocet_oo_ci_emb_s_vysl, labelPgt_pocet_oo_ci_emb_s_vyslError);
		}

		public void NullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocetChanged()
		{
			Model.prijata_oo_emb_od_dar_pocet = nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet.Value;
			SetValidationResult(Model.ValidatePrijata_oo_emb_od_dar_pocet, labelPrijata_oo_emb_od_dar_pocetError);
		}

		public void NullableBigIntegerTextBoxPrijate_oo_od_dar_pocetChanged()
		{
			Model.prijate_oo_od_dar_pocet = nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet.Value;
			SetValidationResult(Model.ValidatePrijate_oo_od_dar_pocet, labelPrijate_oo_od_dar_pocetError);
		}

		public void NullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovaniChanged()
		{
			Model.ukonceno_sklad_emb_bez_darovani = nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani.Value;
			SetValidationResult(Model.ValidateUkonceno_sklad_emb_bez_darovani, labelUkonceno_sklad_emb_bez_darovaniError);
		}

		public void NullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocetChanged()
		{
			Model.vlast_oo_emb_rozmraz_pocet = nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet.Value;
			SetValidationResult(Model.ValidateVlast_oo_emb_rozmraz_pocet, labelVlast_oo_emb_rozmraz_pocetError);
		}

		public void NullableBigIntegerTextBoxZamysl_pocet_emb_pro_etChanged()
		{
			Model.zamysl_pocet_emb_pro_et = nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et.Value;
			SetValidationResult(Model.ValidateZamysl_pocet_emb_pro_et, labelZamysl_pocet_emb_pro_etError);
		}

		public void NullableBigIntegerTextBoxZena_datum_narozeni_rokChanged()
		{
			// The year is a number and is set and validated apart from zena_datum_narozeni. For
			// example, entering 1990 here does not change the date picker's field or its message.
			Model.zena_datum_narozeni_rok = nullableBigIntegerTextBoxZena_datum_narozeni_rok.Value;
			SetValidationResult(Model.ValidateZena_datum_narozeni_rok, labelZena_datum_narozeni_rokError);
		}

		/// <summary>
		/// A value changed elsewhere in the model gets its field's validation message refreshed.
		/// </summary>
		void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Revalidate receives the property name from the event, so the refreshed message
			// belongs to the property that changed. By the INotifyPropertyChanged convention, a
			// null or empty name means all properties, and it is passed on to Revalidate
			// unchanged.
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}
	}
}
