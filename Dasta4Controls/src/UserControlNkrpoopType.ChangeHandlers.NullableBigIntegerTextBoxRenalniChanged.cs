/*
 * Keeps the form's Model in step with its input controls, one handler per control. Each handler
 * copies the control's current value into the matching Model field, ticks the paired checkbox when
 * that field now holds a value, and then hands the field's validator and error label to
 * SetValidationResult. The steps must run in that order, because the checkbox and the validator
 * both read the Model field, not the control. Text boxes store an empty string as null, while the
 * nullable number and date controls pass their Value through unchanged.
 */
namespace Dasta4 {
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System.Windows.Forms;
    
    
    public partial class UserControlNkrpoopType : UserControlBaseWithCtx<Ctx> {

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxRenalni
        public void NullableBigIntegerTextBoxRenalniChanged()
        {
            // The control's Value is nullable, so an empty or cleared box leaves renalni without a
            // value rather than zero.
            Model.renalni = nullableBigIntegerTextBoxRenalni.Value;
            // The checkbox mirrors presence only: a stored 0 still counts as a value and ticks it,
            // while null clears it.
            checkBox_nullableBigIntegerTextBoxRenalni.Checked = Model.renalni.HasValue;
            // The validator is passed as a method group, not as a result, so validation runs
            // inside SetValidationResult against the Model value just assigned.
            SetValidationResult(Model.ValidateRenalni, labelRenalniError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxNeur_komp
        public void NullableBigIntegerTextBoxNeur_kompChanged()
        {
            Model.neur_komp = nullableBigIntegerTextBoxNeur_komp.Value;
            checkBox_nullableBigIntegerTextBoxNeur_komp.Checked = Model.neur_komp.HasValue;
            SetValidationResult(Model.ValidateNeur_komp, labelNeur_kompError);
        }

        //TextBox textBoxMultiorganove
        public void TextBoxMultiorganoveChanged()
        {
            // Only the exact empty string maps to null; text made only of spaces is kept as it is,
            // so it still ticks the checkbox below.
            Model.multiorganove = textBoxMultiorganove.Text == "" ? null : textBoxMultiorganove.Text ;
            // Tests the Model field rather than the text box, so it agrees with the empty-to-null
            // mapping on the line above.
            checkBox_textBoxMultiorganove.Checked = Model.multiorganove != null;
            // Because this runs after the assignment, a cleared box is validated as null, not as
            // an empty string.
            SetValidationResult(Model.ValidateMultiorganove, labelMultiorganoveError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxIm
        public void NullableBigIntegerTextBoxImChanged()
        {
            Model.im = nullableBigIntegerTextBoxIm.Value;
            checkBox_nullableBigIntegerTextBoxIm.Checked = Model.im.HasValue;
            SetValidationResult(Model.ValidateIm, labelImError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxStav
        public void NullableBigIntegerTextBoxStavChanged()
        {
            Model.stav = nullableBigIntegerTextBoxStav.Value;
            checkBox_nullableBigIntegerTextBoxStav.Checked = Model.stav.HasValue;
            SetValidationResult(Model.ValidateStav, labelStavError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxPropusten
        public void NullableBigIntegerTextBoxPropustenChanged()
        {
            Model.propusten = nullableBigIntegerTextBoxPropusten.Value;
            checkBox_nullableBigIntegerTextBoxPropusten.Checked = Model.propusten.HasValue;
            SetValidationResult(Model.ValidatePropusten, labelPropustenError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxUstavni_pece
        public void NullableBigIntegerTextBoxUstavni_peceChanged()
        {
            Model.ustavni_pece = nullableBigIntegerTextBoxUstavni_pece.Value;
            checkBox_nullableBigIntegerTextBoxUstavni_pece.Checked = Model.ustavni_pece.HasValue;
            SetValidationResult(Model.ValidateUstavni_pece, labelUstavni_peceError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxMisto_exitu
        public void NullableBigIntegerTextBoxMisto_exituChanged()
        {
            Model.misto_exitu = nullableBigIntegerTextBoxMisto_exitu.Value;
            checkBox_nullableBigIntegerTextBoxMisto_exitu.Checked = Model.misto_exitu.HasValue;
            SetValidationResult(Model.ValidateMisto_exitu, labelMisto_exituError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxPrim_pricina
        public void NullableBigIntegerTextBoxPrim_pricinaChanged()
        {
            Model.prim_pricina = nullableBigIntegerTextBoxPrim_pricina.Value;
            checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked = Model.prim_pricina.HasValue;
            SetValidationResult(Model.ValidatePrim_pricina, labelPrim_pricinaError);
        }
		
        //NullableDatePicker nullableDatePickerD_exitu
        public void NullableDatePickerD_exituChanged() {
            // Unlike the text boxes, the date picker already gives a nullable value, so no
            // empty-to-null mapping is needed here.
            Model.d_exitu = nullableDatePickerD_exitu.Value;
            // An unset date clears the checkbox; any chosen date ticks it.
            checkBox_nullableDatePickerD_exitu.Checked = Model.d_exitu.HasValue;
            SetValidationResult(Model.ValidateD_exitu, labelD_exituError);
        }

        //TextBox textBoxPoznamky
        public void TextBoxPoznamkyChanged()
        {
            // Same rule as the other text fields: "" becomes null, while "  " is stored unchanged
            // and counts as present.
            Model.poznamky = textBoxPoznamky.Text == "" ? null : textBoxPoznamky.Text ;
            checkBox_textBoxPoznamky.Checked = Model.poznamky != null;
            SetValidationResult(Model.ValidatePoznamky, labelPoznamkyError);
        }

        //TextBox textBoxOsetrujici
        public void TextBoxOsetrujiciChanged()
        {
            Model.osetrujici = textBoxOsetrujici.Text == "" ? null : textBoxOsetrujici.Text ;
            checkBox_textBoxOsetrujici.Checked = Model.osetrujici != null;
            SetValidationResult(Model.ValidateOsetrujici, labelOsetrujiciError);
        }

        //NullableDatePicker nullableDatePickerD_uzavreni
        public void NullableDatePickerD_uzavreniChanged() {
            // d_uzavreni follows the same nullable-date pattern as d_exitu above.
            Model.d_uzavreni = nullableDatePickerD_uzavreni.Value;
            checkBox_nullableDatePickerD_uzavreni.Checked = Model.d_uzavreni.HasValue;
            SetValidationResult(Model.ValidateD_uzavreni, labelD_uzavreniError);
        }

        //TextBox textBoxKr_derivaty
        public void TextBoxKr_derivatyChanged()
        {
            // A single space here would be stored as " " and tick the checkbox, because only
            // exactly "" is treated as absent.
            Model.kr_derivaty = textBoxKr_derivaty.Text == "" ? null : textBoxKr_derivaty.Text ;
            checkBox_textBoxKr_derivaty.Checked = Model.kr_derivaty != null;
            SetValidationResult(Model.ValidateKr_derivaty, labelKr_derivatyError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxJednotek
        public void NullableBigIntegerTextBoxJednotekChanged()
        {
            Model.jednotek = nullableBigIntegerTextBoxJednotek.Value;
            checkBox_nullableBigIntegerTextBoxJednotek.Checked = Model.jednotek.HasValue;
            // Each handler reports only its own field, through its own error label.
            SetValidationResult(Model.ValidateJednotek, labelJednotekError);
        }

        //NullableBigIntegerTextBox nullableBigIntegerTextBoxZtraty
        public void NullableBigIntegerTextBoxZtratyChanged()
        {
            Model.ztraty = nullableBigIntegerTextBoxZtraty.Value;
            checkBox_nullableBigIntegerTextBoxZtraty.Checked = Model.ztraty.HasValue;
            SetValidationResult(Model.ValidateZtraty, labelZtratyError);
        }

        //TextBox textBoxPobyt_jip
        public void TextBoxPobyt_jipChanged()
        {
            // Follows the text rule: empty becomes null, and any other text, whitespace included,
            // is stored as it is.
            Model.pobyt_jip = textBoxPobyt_jip.Text == "" ? null : textBoxPobyt_jip.Text ;
            checkBox_textBoxPobyt_jip.Checked = Model.pobyt_jip != null;
            SetValidationResult(Model.ValidatePobyt_jip, labelPobyt_jipError);
        }

        //TextBox textBoxReintubace
        public void TextBoxReintubaceChanged()
        {
            // reintubace is kept as text with the same empty-to-null rule, not as a number.
            Model.reintubace = textBoxReintubace.Text == "" ? null : textBoxReintubace.Text ;
            checkBox_textBoxReintubace.Checked = Model.reintubace != null;
            SetValidationResult(Model.ValidateReintubace, labelReintubaceError);
        }

        //NullableDecimalTextBox nullableDecimalTextBoxDoba_intubace
        public void NullableDecimalTextBoxDoba_intubaceChanged()
        {
            // Uses the decimal control, so fractional values are kept in doba_intubace; an empty
            // box gives no value.
            Model.doba_intubace = nullableDecimalTextBoxDoba_intubace.Value;
            // A value of 0.0 still ticks the checkbox, because the test is HasValue and not
            // whether the number is non-zero.
            checkBox_nullableDecimalTextBoxDoba_intubace.Checked = Model.doba_intubace.HasValue;
            // This is the last step, as in every handler, so the error label reflects the value
            // just stored.
            SetValidationResult(Model.ValidateDoba_intubace, labelDoba_intubaceError);
        }
    }
}
