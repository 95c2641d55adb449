/*
 * Mirrors a change on the bound model into the matching control of this partial user control,
 * picking the control by the property name carried in a PropertyChangedEventArgs. Fields fall into
 * three kinds: nested objects shown as a checkbox plus a link label, strings shown in text boxes,
 * and dates or whole numbers shown in nullable pickers and boxes. For each non-object field, the
 * control is updated first, and then the model's matching Validate method and the field's error
 * label go to SetValidationResult. A property name with no case here falls through the switch and
 * changes nothing.
 */
using obvaRel.Controls;
using System.Windows.Forms;
using obvaRel.Xsd;
using System.ComponentModel;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlHlaseniLecbyType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The sender o is never read; every value comes from Model. The handler therefore shows
        /// whatever Model currently holds, whichever object raised the event.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // The cases compare exact, case-sensitive property names. A null PropertyName matches
            // no case, so nothing is refreshed. A property renamed in the model also stops
            // updating here without any error.
            switch (e.PropertyName)
            {
                // Object-valued field: the checkbox shows whether the object exists, and the link
                // label is rebound only when it does.
                case "hodn_zdra_zivo_soc_fung":
                    checkBox_linkLabelExHodn_zdra_zivo_soc_fung.Checked = Model.hodn_zdra_zivo_soc_fung != null;
                    // When the value becomes null, BindExact is skipped. For example, clearing
                    // hodn_zdra_zivo_soc_fung unticks the checkbox, but the link label keeps its
                    // binding to the previous object.
                    if (Model.hodn_zdra_zivo_soc_fung != null) linkLabelExHodn_zdra_zivo_soc_fung.BindExact(Model.hodn_zdra_zivo_soc_fung);
                    break;
                // Same presence pattern as above. A null ukonceni_lecby unticks the checkbox and
                // leaves the label's old binding in place.
                case "ukonceni_lecby":
                    checkBox_linkLabelExUkonceni_lecby.Checked = Model.ukonceni_lecby != null;
                    if (Model.ukonceni_lecby != null) linkLabelExUkonceni_lecby.BindExact(Model.ukonceni_lecby);
                    break;
                case "ico":
                    // The text box is set before validation, so the error label and the shown text
                    // come from the same model value.
                    textBoxIco.Text = Model.ico;
                    // Model.ValidateIco is passed as a method group bound to the current Model
                    // instance, not as a computed result. It is paired with the label that belongs
                    // to this field.
                    SetValidationResult(Model.ValidateIco, labelIcoError);
                    break;
                case "pcz":
                    textBoxPcz.Text = Model.pcz;
                    SetValidationResult(Model.ValidatePcz, labelPczError);
                    break;
                case "inicialy":
                    textBoxInicialy.Text = Model.inicialy;
                    SetValidationResult(Model.ValidateInicialy, labelInicialyError);
                    break;
                // Each string field follows the same three steps: copy the value to its text box,
                // pass its Validate method and its error label, then break.
                case "pohlavi_kod":
                    textBoxPohlavi_kod.Text = Model.pohlavi_kod;
                    SetValidationResult(Model.ValidatePohlavi_kod, labelPohlavi_kodError);
                    break;
                case "datum_narozeni":
                    // The date goes straight into a nullable picker, so an unset date is passed on
                    // as is rather than replaced by a default date.
                    nullableDatePickerDatum_narozeni.Value = Model.datum_narozeni;
                    SetValidationResult(Model.ValidateDatum_narozeni, labelDatum_narozeniError);
                    break;
                case "misto_narozeni_obec_kod":
                    textBoxMisto_narozeni_obec_kod.Text = Model.misto_narozeni_obec_kod;
                    SetValidationResult(Model.ValidateMisto_narozeni_obec_kod, labelMisto_narozeni_obec_kodError);
                    break;
                case "trvale_bydliste_obec_kod":
                    textBoxTrvale_bydliste_obec_kod.Text = Model.trvale_bydliste_obec_kod;
                    SetValidationResult(Model.ValidateTrvale_bydliste_obec_kod, labelTrvale_bydliste_obec_kodError);
                    break;
                case "narodnost_kod":
                    textBoxNarodnost_kod.Text = Model.narodnost_kod;
                    SetValidationResult(Model.ValidateNarodnost_kod, labelNarodnost_kodError);
                    break;
                case "zeme_kod":
                    textBoxZeme_kod.Text = Model.zeme_kod;
                    SetValidationResult(Model.ValidateZeme_kod, labelZeme_kodError);
                    break;
                // Each date field uses its own picker and error label. The three date cases differ
                // only in which property and controls they use.
                case "datum_hlaseni":
                    nullableDatePickerDatum_hlaseni.Value = Model.datum_hlaseni;
                    SetValidationResult(Model.ValidateDatum_hlaseni, labelDatum_hlaseniError);
                    break;
                // Validation runs on every change of this date, so its error label follows each
                // edit.
                case "datum_posl_over_lecby":
                    nullableDatePickerDatum_posl_over_lecby.Value = Model.datum_posl_over_lecby;
                    SetValidationResult(Model.ValidateDatum_posl_over_lecby, labelDatum_posl_over_lecbyError);
                    break;
                case "predch_lecba_kod":
                    textBoxPredch_lecba_kod.Text = Model.predch_lecba_kod;
                    SetValidationResult(Model.ValidatePredch_lecba_kod, labelPredch_lecba_kodError);
                    break;
                case "doporuceni_kod":
                    textBoxDoporuceni_kod.Text = Model.doporuceni_kod;
                    SetValidationResult(Model.ValidateDoporuceni_kod, labelDoporuceni_kodError);
                    break;
                case "charakter_bydl_kde_kod":
                    textBoxCharakter_bydl_kde_kod.Text = Model.charakter_bydl_kde_kod;
                    SetValidationResult(Model.ValidateCharakter_bydl_kde_kod, labelCharakter_bydl_kde_kodError);
                    break;
                case "charak_bydl_s_kym_kod":
                    textBoxCharak_bydl_s_kym_kod.Text = Model.charak_bydl_s_kym_kod;
                    SetValidationResult(Model.ValidateCharak_bydl_s_kym_kod, labelCharak_bydl_s_kym_kodError);
                    break;
                case "deti_ma_kod":
                    textBoxDeti_ma_kod.Text = Model.deti_ma_kod;
                    SetValidationResult(Model.ValidateDeti_ma_kod, labelDeti_ma_kodError);
                    break;
                case "deti_ziji_kod":
                    textBoxDeti_ziji_kod.Text = Model.deti_ziji_kod;
                    SetValidationResult(Model.ValidateDeti_ziji_kod, labelDeti_ziji_kodError);
                    break;
                case "zije_s_osob_uziv_drogy_kod":
                    textBoxZije_s_osob_uziv_drogy_kod.Text = Model.zije_s_osob_uziv_drogy_kod;
                    SetValidationResult(Model.ValidateZije_s_osob_uziv_drogy_kod, labelZije_s_osob_uziv_drogy_kodError);
                    break;
                case "statut_zamestnani_kod":
                    textBoxStatut_zamestnani_kod.Text = Model.statut_zamestnani_kod;
                    SetValidationResult(Model.ValidateStatut_zamestnani_kod, labelStatut_zamestnani_kodError);
                    break;
                case "vzdelani_kod":
                    textBoxVzdelani_kod.Text = Model.vzdelani_kod;
                    SetValidationResult(Model.ValidateVzdelani_kod, labelVzdelani_kodError);
                    break;
                // Handled like a code field: the text box shows the stored string, and the model's
                // own Validate method judges it.
                case "polydruguse":
                    textBoxPolydruguse.Text = Model.polydruguse;
                    SetValidationResult(Model.ValidatePolydruguse, labelPolydruguseError);
                    break;
                case "injekcni_aplikace_kod":
                    textBoxInjekcni_aplikace_kod.Text = Model.injekcni_aplikace_kod;
                    SetValidationResult(Model.ValidateInjekcni_aplikace_kod, labelInjekcni_aplikace_kodError);
                    break;
                case "spolecne_strikacky_kod":
                    textBoxSpolecne_strikacky_kod.Text = Model.spolecne_strikacky_kod;
                    SetValidationResult(Model.ValidateSpolecne_strikacky_kod, labelSpolecne_strikacky_kodError);
                    break;
                case "vek_prvn_uziti_injekcni":
                    // Ages are shown in a nullable big-integer box, which takes the model value
                    // unchanged, including when it is unset.
                    nullableBigIntegerTextBoxVek_prvn_uziti_injekcni.Value = Model.vek_prvn_uziti_injekcni;
                    SetValidationResult(Model.ValidateVek_prvn_uziti_injekcni, labelVek_prvn_uziti_injekcniError);
                    break;
                case "realiz_subst_lecba_kod":
                    textBoxRealiz_subst_lecba_kod.Text = Model.realiz_subst_lecba_kod;
                    SetValidationResult(Model.ValidateRealiz_subst_lecba_kod, labelRealiz_subst_lecba_kodError);
                    break;
                case "vek_pri_prv_subs_lecbe":
                    // Same numeric pattern as the first-injection age, with its own box and error
                    // label.
                    nullableBigIntegerTextBoxVek_pri_prv_subs_lecbe.Value = Model.vek_pri_prv_subs_lecbe;
                    SetValidationResult(Model.ValidateVek_pri_prv_subs_lecbe, labelVek_pri_prv_subs_lecbeError);
                    break;
                case "test_hiv_kod":
                    textBoxTest_hiv_kod.Text = Model.test_hiv_kod;
                    SetValidationResult(Model.ValidateTest_hiv_kod, labelTest_hiv_kodError);
                    break;
                case "test_vha_kod":
                    textBoxTest_vha_kod.Text = Model.test_vha_kod;
                    SetValidationResult(Model.ValidateTest_vha_kod, labelTest_vha_kodError);
                    break;
                case "test_vhb_kod":
                    textBoxTest_vhb_kod.Text = Model.test_vhb_kod;
                    SetValidationResult(Model.ValidateTest_vhb_kod, labelTest_vhb_kodError);
                    break;
                case "test_vhc_kod":
                    textBoxTest_vhc_kod.Text = Model.test_vhc_kod;
                    SetValidationResult(Model.ValidateTest_vhc_kod, labelTest_vhc_kodError);
                    break;
                case "poskytnuta_intervence_kod":
                    textBoxPoskytnuta_intervence_kod.Text = Model.poskytnuta_intervence_kod;
                    SetValidationResult(Model.ValidatePoskytnuta_intervence_kod, labelPoskytnuta_intervence_kodError);
                    break;
                case "poznamka":
                    // Free-text field: it is refreshed and validated exactly like the code fields,
                    // with no special handling for length or content here.
                    textBoxPoznamka.Text = Model.poznamka;
                    SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
                    break;
                case "rodinny_stav_kod":
                    textBoxRodinny_stav_kod.Text = Model.rodinny_stav_kod;
                    SetValidationResult(Model.ValidateRodinny_stav_kod, labelRodinny_stav_kodError);
                    break;
                case "kod_klienta_v_zarizeni":
                    // The client code kept by the facility is shown and validated like the other
                    // strings.
                    textBoxKod_klienta_v_zarizeni.Text = Model.kod_klienta_v_zarizeni;
                    SetValidationResult(Model.ValidateKod_klienta_v_zarizeni, labelKod_klienta_v_zarizeniError);
                    break;
                // Last object-valued field. The checkbox marks whether smazano is present.
                case "smazano":
                    checkBox_linkLabelExSmazano.Checked = Model.smazano != null;
                    // As with the other object fields, the link label is rebound only for a
                    // non-null value. Clearing smazano just unticks the checkbox.
                    if (Model.smazano != null) linkLabelExSmazano.BindExact(Model.smazano);
                    break;
            }
        }
    }
}
