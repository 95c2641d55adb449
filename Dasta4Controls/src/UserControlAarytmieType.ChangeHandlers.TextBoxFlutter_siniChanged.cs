/*
 * Copies each edited form field into the matching property of Model, ticks the companion checkbox
 * that marks whether the field holds a value, and then reruns that property's validator against
 * its error label. Every handler does these three steps in the same order, so validation always
 * runs after the model already holds the new value. Text boxes turn an empty string into null. The
 * big-integer boxes pass their Value through unchanged. No state is kept here beyond Model and the
 * controls themselves.
 */
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
namespace Dasta4 {
    public partial class UserControlAarytmieType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Only the exact empty string becomes null, so clearing the box unticks
        /// checkBox_textBoxFlutter_sini. A single space is not "" and is stored as a value, which
        /// leaves the box ticked. For example, typing "x" stores "x" and ticks the box, and
        /// deleting it again stores null and unticks it.
        /// </summary>
        public void TextBoxFlutter_siniChanged() { Model.flutter_sini = this.textBoxFlutter_sini.Text == "" ? null : this.textBoxFlutter_sini.Text; checkBox_textBoxFlutter_sini.Checked = Model.flutter_sini != null; SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError); }
        /// <summary>
        /// The validator is not called here. It is handed to SetValidationResult as a method group,
        /// together with labelAvnrtError, the label paired with this field.
        /// </summary>
        public void TextBoxAvnrtChanged() { Model.avnrt = this.textBoxAvnrt.Text == "" ? null : this.textBoxAvnrt.Text; checkBox_textBoxAvnrt.Checked = Model.avnrt != null; SetValidationResult(Model.ValidateAvnrt, labelAvnrtError); }
        public void TextBoxAblace_avChanged() { Model.ablace_av = this.textBoxAblace_av.Text == "" ? null : this.textBoxAblace_av.Text; checkBox_textBoxAblace_av.Checked = Model.ablace_av != null; SetValidationResult(Model.ValidateAblace_av, labelAblace_avError); }
        public void TextBoxFibrilaceChanged() { Model.fibrilace = this.textBoxFibrilace.Text == "" ? null : this.textBoxFibrilace.Text; checkBox_textBoxFibrilace.Checked = Model.fibrilace != null; SetValidationResult(Model.ValidateFibrilace, labelFibrilaceError); }
        /// <summary>
        /// There is no empty-string check for this field. The property takes
        /// nullableBigIntegerTextBoxTyp_fibrilace.Value as it is, and the checkbox is ticked
        /// whenever that Value is not null.
        /// </summary>
        public void NullableBigIntegerTextBoxTyp_fibrilaceChanged() { Model.typ_fibrilace = this.nullableBigIntegerTextBoxTyp_fibrilace.Value; checkBox_nullableBigIntegerTextBoxTyp_fibrilace.Checked = Model.typ_fibrilace != null; SetValidationResult(Model.ValidateTyp_fibrilace, labelTyp_fibrilaceError); }
        public void TextBoxPdChanged() { Model.pd = this.textBoxPd.Text == "" ? null : this.textBoxPd.Text; checkBox_textBoxPd.Checked = Model.pd != null; SetValidationResult(Model.ValidatePd, labelPdError); }
        public void TextBoxTyp_pdChanged() { Model.typ_pd = this.textBoxTyp_pd.Text == "" ? null : this.textBoxTyp_pd.Text; checkBox_textBoxTyp_pd.Checked = Model.typ_pd != null; SetValidationResult(Model.ValidateTyp_pd, labelTyp_pdError); }
        /// <summary>
        /// This follows the same big-integer pattern as typ_fibrilace, with Value copied directly
        /// into lokal_pd.
        /// </summary>
        public void NullableBigIntegerTextBoxLokal_pdChanged() { Model.lokal_pd = this.nullableBigIntegerTextBoxLokal_pd.Value; checkBox_nullableBigIntegerTextBoxLokal_pd.Checked = Model.lokal_pd != null; SetValidationResult(Model.ValidateLokal_pd, labelLokal_pdError); }
        /// <summary>
        /// The checkbox is set from the model rather than from the text box, so it reflects the
        /// value after the empty-to-null conversion.
        /// </summary>
        public void TextBoxSpojka_uprChanged() { Model.spojka_upr = this.textBoxSpojka_upr.Text == "" ? null : this.textBoxSpojka_upr.Text; checkBox_textBoxSpojka_upr.Checked = Model.spojka_upr != null; SetValidationResult(Model.ValidateSpojka_upr, labelSpojka_uprError); }
        public void TextBoxDalsi_spojkaChanged() { Model.dalsi_spojka = this.textBoxDalsi_spojka.Text == "" ? null : this.textBoxDalsi_spojka.Text; checkBox_textBoxDalsi_spojka.Checked = Model.dalsi_spojka != null; SetValidationResult(Model.ValidateDalsi_spojka, labelDalsi_spojkaError); }
        public void TextBoxDalsi_spojka_uprChanged() { Model.dalsi_spojka_upr = this.textBoxDalsi_spojka_upr.Text == "" ? null : this.textBoxDalsi_spojka_upr.Text; checkBox_textBoxDalsi_spojka_upr.Checked = Model.dalsi_spojka_upr != null; SetValidationResult(Model.ValidateDalsi_spojka_upr, labelDalsi_spojka_uprError); }
        public void TextBoxKtChanged() { Model.kt = this.textBoxKt.Text == "" ? null : this.textBoxKt.Text; checkBox_textBoxKt.Checked = Model.kt != null; SetValidationResult(Model.ValidateKt, labelKtError); }
        public void TextBoxTyp_ktChanged() { Model.typ_kt = this.textBoxTyp_kt.Text == "" ? null : this.textBoxTyp_kt.Text; checkBox_textBoxTyp_kt.Checked = Model.typ_kt != null; SetValidationResult(Model.ValidateTyp_kt, labelTyp_ktError); }
        /// <summary>
        /// The checkbox is set before validation runs, so a non-empty entry ticks it even if
        /// ValidatePricina_kt_jina then reports an error.
        /// </summary>
        public void TextBoxPricina_kt_jinaChanged() { Model.pricina_kt_jina = this.textBoxPricina_kt_jina.Text == "" ? null : this.textBoxPricina_kt_jina.Text; checkBox_textBoxPricina_kt_jina.Checked = Model.pricina_kt_jina != null; SetValidationResult(Model.ValidatePricina_kt_jina, labelPricina_kt_jinaError); }
        public void TextBoxLokal_kt_jinaChanged() { Model.lokal_kt_jina = this.textBoxLokal_kt_jina.Text == "" ? null : this.textBoxLokal_kt_jina.Text; checkBox_textBoxLokal_kt_jina.Checked = Model.lokal_kt_jina != null; SetValidationResult(Model.ValidateLokal_kt_jina, labelLokal_kt_jinaError); }
        public void TextBoxS_tachykardieChanged() { Model.s_tachykardie = this.textBoxS_tachykardie.Text == "" ? null : this.textBoxS_tachykardie.Text; checkBox_textBoxS_tachykardie.Checked = Model.s_tachykardie != null; SetValidationResult(Model.ValidateS_tachykardie, labelS_tachykardieError); }
        public void TextBoxBradyarytmieChanged() { Model.bradyarytmie = this.textBoxBradyarytmie.Text == "" ? null : this.textBoxBradyarytmie.Text; checkBox_textBoxBradyarytmie.Checked = Model.bradyarytmie != null; SetValidationResult(Model.ValidateBradyarytmie, labelBradyarytmieError); }
        public void TextBoxPorucha_bradyarytmieChanged() { Model.porucha_bradyarytmie = this.textBoxPorucha_bradyarytmie.Text == "" ? null : this.textBoxPorucha_bradyarytmie.Text; checkBox_textBoxPorucha_bradyarytmie.Checked = Model.porucha_bradyarytmie != null; SetValidationResult(Model.ValidatePorucha_bradyarytmie, labelPorucha_bradyarytmieError); }
        public void TextBoxJina_arytmieChanged() { Model.jina_arytmie = this.textBoxJina_arytmie.Text == "" ? null : this.textBoxJina_arytmie.Text; checkBox_textBoxJina_arytmie.Checked = Model.jina_arytmie != null; SetValidationResult(Model.ValidateJina_arytmie, labelJina_arytmieError); }
        /// <summary>
        /// Changing Checked from code raises the checkbox's CheckedChanged event whenever the value
        /// actually changes. Any handler attached to that event therefore runs before the
        /// validation call at the end of this line.
        /// </summary>
        public void TextBoxJina_arytmie_uprChanged() { Model.jina_arytmie_upr = this.textBoxJina_arytmie_upr.Text == "" ? null : this.textBoxJina_arytmie_upr.Text; checkBox_textBoxJina_arytmie_upr.Checked = Model.jina_arytmie_upr != null; SetValidationResult(Model.ValidateJina_arytmie_upr, labelJina_arytmie_uprError); }
    }
}
