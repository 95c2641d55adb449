/*
 * These handlers move the value of each input control into the matching field of Model and then
 * refresh that field's error label through SetValidationResult, which takes the field's Validate
 * method and the label. Text boxes store an empty string as null, while nullable date pickers and
 * BigInteger text boxes hand over their Value as it is. Most handlers also set a companion check
 * box to show whether the field now holds a value. The first five handlers and the one for
 * misto_narozeni_obec_kod have no such check box and only write and validate. Every handler writes
 * Model before it validates.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System.Numerics;
    using System.Windows.Forms;

    public partial class UserControlHlaseniLecbyType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Reads textBoxIco.Text at the moment of the call, so it reflects whatever the box holds
        /// then, including text set in code.
        /// </summary>
        public void TextBoxIcoChanged()
        {
            // Only the exact empty string becomes null. Text "" stores null, but " " is stored as
            // a one-space string, because nothing trims it.
            Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
            // Runs after the assignment, so a validator that reads Model.ico sees the new value
            // and not the old one.
            SetValidationResult(Model.ValidateIco, labelIcoError);
        }

        /// <summary>
        /// Same pattern as the ico handler, with no check box to update.
        /// </summary>
        public void TextBoxPczChanged()
        {
            Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
            SetValidationResult(Model.ValidatePcz, labelPczError);
        }

        public void TextBoxInicialyChanged()
        {
            Model.inicialy = textBoxInicialy.Text == "" ? null : textBoxInicialy.Text;
            SetValidationResult(Model.ValidateInicialy, labelInicialyError);
        }

        /// <summary>
        /// Stores the raw text with no check against a code list here. Any such rule belongs to
        /// Model.ValidatePohlavi_kod, whose result ends up in labelPohlavi_kodError.
        /// </summary>
        public void TextBoxPohlavi_kodChanged()
        {
            Model.pohlavi_kod = textBoxPohlavi_kod.Text == "" ? null : textBoxPohlavi_kod.Text;
            SetValidationResult(Model.ValidatePohlavi_kod, labelPohlavi_kodError);
        }

        /// <summary>
        /// Date handlers need no empty-string test, because the picker's Value already carries the
        /// absent state.
        /// </summary>
        public void NullableDatePickerDatum_narozeniChanged()
        {
            // Copies the picker's Value straight into Model, so an empty picker leaves
            // datum_narozeni null.
            Model.datum_narozeni = nullableDatePickerDatum_narozeni.Value;
            // Ties the check box to whether a date is present: null unchecks it and any date
            // checks it. In Windows Forms, changing Checked from code raises CheckedChanged
            // whenever the state flips, so a handler on that box runs here too.
            checkBox_nullableDatePickerDatum_narozeni.Checked = Model.datum_narozeni != null;
            SetValidationResult(Model.ValidateDatum_narozeni, labelDatum_narozeniError);
        }

        /// <summary>
        /// Like the first four handlers, this one has no companion check box, so nothing besides
        /// Model and the error label changes.
        /// </summary>
        public void TextBoxMisto_narozeni_obec_kodChanged()
        {
            Model.misto_narozeni_obec_kod = textBoxMisto_narozeni_obec_kod.Text == "" ? null : textBoxMisto_narozeni_obec_kod.Text;
            SetValidationResult(Model.ValidateMisto_narozeni_obec_kod, labelMisto_narozeni_obec_kodError);
        }

        /// <summary>
        /// This is the first text handler that also drives a check box, so the check box now
        /// follows the text box.
        /// </summary>
        public void TextBoxTrvale_bydliste_obec_kodChanged()
        {
            Model.trvale_bydliste_obec_kod = textBoxTrvale_bydliste_obec_kod.Text == "" ? null : textBoxTrvale_bydliste_obec_kod.Text;
            // Tests the stored value rather than the raw text. Text "" gives null and unchecks the
            // box, while " " stays non-null and checks it.
            checkBox_textBoxTrvale_bydliste_obec_kod.Checked = Model.trvale_bydliste_obec_kod != null;
            SetValidationResult(Model.ValidateTrvale_bydliste_obec_kod, labelTrvale_bydliste_obec_kodError);
        }

        public void TextBoxNarodnost_kodChanged()
        {
            Model.narodnost_kod = textBoxNarodnost_kod.Text == "" ? null : textBoxNarodnost_kod.Text;
            checkBox_textBoxNarodnost_kod.Checked = Model.narodnost_kod != null;
            SetValidationResult(Model.ValidateNarodnost_kod, labelNarodnost_kodError);
        }

        public void TextBoxZeme_kodChanged()
        {
            Model.zeme_kod = textBoxZeme_kod.Text == "" ? null : textBoxZeme_kod.Text;
            checkBox_textBoxZeme_kod.Checked = Model.zeme_kod != null;
            SetValidationResult(Model.ValidateZeme_kod, labelZeme_kodError);
        }

        /// <summary>
        /// Works the same way as the birth-date handler, but for datum_hlaseni and its own check
        /// box and label.
        /// </summary>
        public void NullableDatePickerDatum_hlaseniChanged()
        {
            Model.datum_hlaseni = nullableDatePickerDatum_hlaseni.Value;
            checkBox_nullableDatePickerDatum_hlaseni.Checked = Model.datum_hlaseni != null;
            SetValidationResult(Model.ValidateDatum_hlaseni, labelDatum_hlaseniError);
        }

        /// <summary>
        /// The check box and label shown next to this picker are updated only through this handler.
        /// </summary>
        public void NullableDatePickerDatum_posl_over_lecbyChanged()
        {
            Model.datum_posl_over_lecby = nullableDatePickerDatum_posl_over_lecby.Value;
            checkBox_nullableDatePickerDatum_posl_over_lecby.Checked = Model.datum_posl_over_lecby != null;
            SetValidationResult(Model.ValidateDatum_posl_over_lecby, labelDatum_posl_over_lecbyError);
        }

        /// <summary>
        /// This and the code fields that follow share one order: write Model, sync the check box,
        /// then validate.
        /// </summary>
        public void TextBoxPredch_lecba_kodChanged()
        {
            Model.predch_lecba_kod = textBoxPredch_lecba_kod.Text == "" ? null : textBoxPredch_lecba_kod.Text;
            checkBox_textBoxPredch_lecba_kod.Checked = Model.predch_lecba_kod != null;
            SetValidationResult(Model.ValidatePredch_lecba_kod, labelPredch_lecba_kodError);
        }

        public void TextBoxDoporuceni_kodChanged()
        {
            Model.doporuceni_kod = textBoxDoporuceni_kod.Text == "" ? null : textBoxDoporuceni_kod.Text;
            checkBox_textBoxDoporuceni_kod.Checked = Model.doporuceni_kod != null;
            SetValidationResult(Model.ValidateDoporuceni_kod, labelDoporuceni_kodError);
        }

        public void TextBoxCharakter_bydl_kde_kodChanged()
        {
            Model.charakter_bydl_kde_kod = textBoxCharakter_bydl_kde_kod.Text == "" ? null : textBoxCharakter_bydl_kde_kod.Text;
            checkBox_textBoxCharakter_bydl_kde_kod.Checked = Model.charakter_bydl_kde_kod != null;
            SetValidationResult(Model.ValidateCharakter_bydl_kde_kod, labelCharakter_bydl_kde_kodError);
        }

        public void TextBoxCharak_bydl_s_kym_kodChanged()
        {
            Model.charak_bydl_s_kym_kod = textBoxCharak_bydl_s_kym_kod.Text == "" ? null : textBoxCharak_bydl_s_kym_kod.Text;
            checkBox_textBoxCharak_bydl_s_kym_kod.Checked = Model.charak_bydl_s_kym_kod != null;
            SetValidationResult(Model.ValidateCharak_bydl_s_kym_kod, labelCharak_bydl_s_kym_kodError);
        }

        /// <summary>
        /// Both children handlers write separate fields and run separate validators. Nothing here
        /// checks deti_ma_kod against deti_ziji_kod.
        /// </summary>
        public void TextBoxDeti_ma_kodChanged()
        {
            Model.deti_ma_kod = textBoxDeti_ma_kod.Text == "" ? null : textBoxDeti_ma_kod.Text;
            checkBox_textBoxDeti_ma_kod.Checked = Model.deti_ma_kod != null;
            SetValidationResult(Model.ValidateDeti_ma_kod, labelDeti_ma_kodError);
        }

        public void TextBoxDeti_ziji_kodChanged()
        {
            Model.deti_ziji_kod = textBoxDeti_ziji_kod.Text == "" ? null : textBoxDeti_ziji_kod.Text;
            checkBox_textBoxDeti_ziji_kod.Checked = Model.deti_ziji_kod != null;
            SetValidationResult(Model.ValidateDeti_ziji_kod, labelDeti_ziji_kodError);
        }

        public void TextBoxZije_s_osob_uziv_drogy_kodChanged()
        {
            Model.zije_s_osob_uziv_drogy_kod = textBoxZije_s_osob_uziv_drogy_kod.Text == "" ? null : textBoxZije_s_osob_uziv_drogy_kod.Text;
            checkBox_textBoxZije_s_osob_uziv_drogy_kod.Checked = Model.zije_s_osob_uziv_drogy_kod != null;
            SetValidationResult(Model.ValidateZije_s_osob_uziv_drogy_kod, labelZije_s_osob_uziv_drogy_kodError);
        }

        public void TextBoxStatut_zamestnani_kodChanged()
        {
            Model.statut_zamestnani_kod = textBoxStatut_zamestnani_kod.Text == "" ? null : textBoxStatut_zamestnani_kod.Text;
            checkBox_textBoxStatut_zamestnani_kod.Checked = Model.statut_zamestnani_kod != null;
            SetValidationResult(Model.ValidateStatut_zamestnani_kod, labelStatut_zamestnani_kodError);
        }

        public void TextBoxVzdelani_kodChanged()
        {
            Model.vzdelani_kod = textBoxVzdelani_kod.Text == "" ? null : textBoxVzdelani_kod.Text;
            checkBox_textBoxVzdelani_kod.Checked = Model.vzdelani_kod != null;
            SetValidationResult(Model.ValidateVzdelani_kod, labelVzdelani_kodError);
        }

        /// <summary>
        /// Stores the text as is, even though the field's name has no code suffix, so its format
        /// rests entirely on ValidatePolydruguse.
        /// </summary>
        public void TextBoxPolydruguseChanged()
        {
            Model.polydruguse = textBoxPolydruguse.Text == "" ? null : textBoxPolydruguse.Text;
            checkBox_textBoxPolydruguse.Checked = Model.polydruguse != null;
            SetValidationResult(Model.ValidatePolydruguse, labelPolydruguseError);
        }

        public void TextBoxInjekcni_aplikace_kodChanged()
        {
            Model.injekcni_aplikace_kod = textBoxInjekcni_aplikace_kod.Text == "" ? null : textBoxInjekcni_aplikace_kod.Text;
            checkBox_textBoxInjekcni_aplikace_kod.Checked = Model.injekcni_aplikace_kod != null;
            SetValidationResult(Model.ValidateInjekcni_aplikace_kod, labelInjekcni_aplikace_kodError);
        }

        /// <summary>
        /// The injection-related text fields, such as injekcni_aplikace_kod and this one, are not
        /// linked here, so an answer in one does not clear or disable another.
        /// </summary>
        public void TextBoxSpolecne_strikacky_kodChanged()
        {
            Model.spolecne_strikacky_kod = textBoxSpolecne_strikacky_kod.Text == "" ? null : textBoxSpolecne_strikacky_kod.Text;
            checkBox_textBoxSpolecne_strikacky_kod.Checked = Model.spolecne_strikacky_kod != null;
            SetValidationResult(Model.ValidateSpolecne_strikacky_kod, labelSpolecne_strikacky_kodError);
        }

        /// <summary>
        /// The BigInteger text box supplies an already parsed value, so no text parsing or range
        /// check happens in this handler.
        /// </summary>
        public void NullableBigIntegerTextBoxVek_prvn_uziti_injekcniChanged()
        {
            // An empty box gives a null Value. This stores null and leaves the check box
            // unchecked.
            Model.vek_prvn_uziti_injekcni = nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Value;
            checkBox_nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Checked = Model.vek_prvn_uziti_injekcni != null;
            SetValidationResult(Model.ValidateVek_prvn_uziti_injekcni, labelVek_prvn_uziti_injekcniError);
        }

        /// <summary>
        /// Follows the shared text pattern. The substitution-age field below is written by its own
        /// handler.
        /// </summary>
        public void TextBoxRealiz_subst_lecba_kodChanged()
        {
            Model.realiz_subst_lecba_kod = textBoxRealiz_subst_lecba_kod.Text == "" ? null : textBoxRealiz_subst_lecba_kod.Text;
            checkBox_textBoxRealiz_subst_lecba_kod.Checked = Model.realiz_subst_lecba_kod != null;
            SetValidationResult(Model.ValidateRealiz_subst_lecba_kod, labelRealiz_subst_lecba_kodError);
        }

        /// <summary>
        /// Same as the injection-age handler: the BigInteger value goes straight to Model, and
        /// ValidateVek_pri_prv_subs_lecbe reports any range problem.
        /// </summary>
        public void NullableBigIntegerTextBoxVek_pri_prv_subs_lecbeChanged()
        {
            Model.vek_pri_prv_subs_lecbe = nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Value;
            checkBox_nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Checked = Model.vek_pri_prv_subs_lecbe != null;
            SetValidationResult(Model.ValidateVek_pri_prv_subs_lecbe, labelVek_pri_prv_subs_lecbeError);
        }

        /// <summary>
        /// The four test handlers, for hiv, vha, vhb and vhc, each write, sync and validate only
        /// their own field.
        /// </summary>
        public void TextBoxTest_hiv_kodChanged()
        {
            Model.test_hiv_kod = textBoxTest_hiv_kod.Text == "" ? null : textBoxTest_hiv_kod.Text;
            checkBox_textBoxTest_hiv_kod.Checked = Model.test_hiv_kod != null;
            SetValidationResult(Model.ValidateTest_hiv_kod, labelTest_hiv_kodError);
        }

        public void TextBoxTest_vha_kodChanged()
        {
            Model.test_vha_kod = textBoxTest_vha_kod.Text == "" ? null : textBoxTest_vha_kod.Text;
            checkBox_textBoxTest_vha_kod.Checked = Model.test_vha_kod != null;
            SetValidationResult(Model.ValidateTest_vha_kod, labelTest_vha_kodError);
        }

        public void TextBoxTest_vhb_kodChanged()
        {
            Model.test_vhb_kod = textBoxTest_vhb_kod.Text == "" ? null : textBoxTest_vhb_kod.Text;
            checkBox_textBoxTest_vhb_kod.Checked = Model.test_vhb_kod != null;
            SetValidationResult(Model.ValidateTest_vhb_kod, labelTest_vhb_kodError);
        }

        /// <summary>
        /// Last of the test handlers, identical in shape to the other three.
        /// </summary>
        public void TextBoxTest_vhc_kodChanged()
        {
            Model.test_vhc_kod = textBoxTest_vhc_kod.Text == "" ? null : textBoxTest_vhc_kod.Text;
            checkBox_textBoxTest_vhc_kod.Checked = Model.test_vhc_kod != null;
            SetValidationResult(Model.ValidateTest_vhc_kod, labelTest_vhc_kodError);
        }

        public void TextBoxPoskytnuta_intervence_kodChanged()
        {
            Model.poskytnuta_intervence_kod = textBoxPoskytnuta_intervence_kod.Text == "" ? null : textBoxPoskytnuta_intervence_kod.Text;
            checkBox_textBoxPoskytnuta_intervence_kod.Checked = Model.poskytnuta_intervence_kod != null;
            SetValidationResult(Model.ValidatePoskytnuta_intervence_kod, labelPoskytnuta_intervence_kodError);
        }

        /// <summary>
        /// Free-text note: it goes through the same empty-to-null rule, so any length limit is left
        /// to ValidatePoznamka.
        /// </summary>
        public void TextBoxPoznamkaChanged()
        {
            // A note made only of line breaks or spaces is not "", so it is stored and the check
            // box is checked.
            Model.poznamka = textBoxPoznamka.Text == "" ? null : textBoxPoznamka.Text;
            checkBox_textBoxPoznamka.Checked = Model.poznamka != null;
            SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
        }

        public void TextBoxRodinny_stav_kodChanged()
        {
            Model.rodinny_stav_kod = textBoxRodinny_stav_kod.Text == "" ? null : textBoxRodinny_stav_kod.Text;
            checkBox_textBoxRodinny_stav_kod.Checked = Model.rodinny_stav_kod != null;
            SetValidationResult(Model.ValidateRodinny_stav_kod, labelRodinny_stav_kodError);
        }

        /// <summary>
        /// The last handler keeps the shared order, so Model already holds kod_klienta_v_zarizeni
        /// when its validator runs.
        /// </summary>
        public void TextBoxKod_klienta_v_zarizeniChanged()
        {
            Model.kod_klienta_v_zarizeni = textBoxKod_klienta_v_zarizeni.Text == "" ? null : textBoxKod_klienta_v_zarizeni.Text;
            checkBox_textBoxKod_klienta_v_zarizeni.Checked = Model.kod_klienta_v_zarizeni != null;
            // Writes this field's validation outcome to labelKod_klienta_v_zarizeniError.
            SetValidationResult(Model.ValidateKod_klienta_v_zarizeni, labelKod_klienta_v_zarizeniError);
        }

    }
}
