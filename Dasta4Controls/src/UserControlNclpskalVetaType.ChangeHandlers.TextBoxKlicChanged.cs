/*
 * Each method copies one edited control's value into the matching property of Model, sets that
 * field's checkbox where it has one, and then refreshes the field's error label through
 * SetValidationResult using the model's own validator for that field. The model is always assigned
 * first, so both the checkbox and the validator see the new value rather than the old one. Text
 * boxes and typed combo boxes turn an empty string into null, while date pickers and big-integer
 * boxes pass their Value through unchanged. Every method updates only its own field's property,
 * checkbox and label, and no method reads or refreshes any other field.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
namespace Dasta4 {
public partial class UserControlNclpskalVetaType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Klic has no companion checkbox, so only the model and the error label change. For example,
    /// "" is stored as null and "A1" as "A1", but " " is not equal to "" and is stored as a single
    /// space.
    /// </summary>
    public void TextBoxKlicChanged() {
        Model.klic = (((textBoxKlic.Text) == ("")) ? (null) : (textBoxKlic.Text));
        // Validation has to follow the assignment, because ValidateKlic reads Model.klic; run
        // first, it would report on the previous text.
        SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    /// <summary>
    /// Kodskal also has no checkbox step, and it is the second of the two fields that lack one.
    /// </summary>
    public void TextBoxKodskalChanged() {
        Model.kodskal = (((textBoxKodskal.Text) == ("")) ? (null) : (textBoxKodskal.Text));
        SetValidationResult(Model.ValidateKodskal, labelKodskalError);
    }
    /// <summary>
    /// From here on, each text field also drives a checkbox that mirrors whether the model now
    /// holds a value.
    /// </summary>
    public void TextBoxKodskallChanged() {
        Model.kodskall = (((textBoxKodskall.Text) == ("")) ? (null) : (textBoxKodskall.Text));
        // Typing "x" ticks the box; deleting back to "" stores null and clears it again, so the
        // box never disagrees with the model after this handler runs.
        checkBox_textBoxKodskall.Checked = (((Model.kodskall) != (null)));
        SetValidationResult(Model.ValidateKodskall, labelKodskallError);
    }
    /// <summary>
    /// Combo boxes are read through Value instead of Text, and an empty Value is treated the same
    /// as empty text, so it becomes null and unticks the checkbox.
    /// </summary>
    public void ComboBoxTypedSexChanged() {
        Model.sex = (((comboBoxTypedSex.Value) == ("")) ? (null) : (comboBoxTypedSex.Value));
        checkBox_comboBoxTypedSex.Checked = (((Model.sex) != (null)));
        SetValidationResult(Model.ValidateSex, labelSexError);
    }
    public void TextBoxVekdChanged() {
        Model.vekd = (((textBoxVekd.Text) == ("")) ? (null) : (textBoxVekd.Text));
        checkBox_textBoxVekd.Checked = (((Model.vekd) != (null)));
        SetValidationResult(Model.ValidateVekd, labelVekdError);
    }
    public void TextBoxVekhChanged() {
        Model.vekh = (((textBoxVekh.Text) == ("")) ? (null) : (textBoxVekh.Text));
        checkBox_textBoxVekh.Checked = (((Model.vekh) != (null)));
        SetValidationResult(Model.ValidateVekh, labelVekhError);
    }
    public void TextBoxOdbtdChanged() {
        Model.odbtd = (((textBoxOdbtd.Text) == ("")) ? (null) : (textBoxOdbtd.Text));
        checkBox_textBoxOdbtd.Checked = (((Model.odbtd) != (null)));
        SetValidationResult(Model.ValidateOdbtd, labelOdbtdError);
    }
    public void TextBoxOdbthChanged() {
        Model.odbth = (((textBoxOdbth.Text) == ("")) ? (null) : (textBoxOdbth.Text));
        checkBox_textBoxOdbth.Checked = (((Model.odbth) != (null)));
        SetValidationResult(Model.ValidateOdbth, labelOdbthError);
    }
    /// <summary>
    /// Udal follows the same combo pattern: an empty Value clears both the model field and the
    /// checkbox.
    /// </summary>
    public void ComboBoxTypedUdalChanged() {
        Model.udal = (((comboBoxTypedUdal.Value) == ("")) ? (null) : (comboBoxTypedUdal.Value));
        checkBox_comboBoxTypedUdal.Checked = (((Model.udal) != (null)));
        SetValidationResult(Model.ValidateUdal, labelUdalError);
    }
    /// <summary>
    /// Udalj, Udaltd and Udalth are each validated on their own, and editing one leaves the other
    /// two labels as they were.
    /// </summary>
    public void TextBoxUdaljChanged() {
        Model.udalj = (((textBoxUdalj.Text) == ("")) ? (null) : (textBoxUdalj.Text));
        checkBox_textBoxUdalj.Checked = (((Model.udalj) != (null)));
        SetValidationResult(Model.ValidateUdalj, labelUdaljError);
    }
    public void TextBoxUdaltdChanged() {
        Model.udaltd = (((textBoxUdaltd.Text) == ("")) ? (null) : (textBoxUdaltd.Text));
        checkBox_textBoxUdaltd.Checked = (((Model.udaltd) != (null)));
        SetValidationResult(Model.ValidateUdaltd, labelUdaltdError);
    }
    public void TextBoxUdalthChanged() {
        Model.udalth = (((textBoxUdalth.Text) == ("")) ? (null) : (textBoxUdalth.Text));
        checkBox_textBoxUdalth.Checked = (((Model.udalth) != (null)));
        SetValidationResult(Model.ValidateUdalth, labelUdalthError);
    }
    public void ComboBoxTypedStavtypChanged() {
        Model.stavtyp = (((comboBoxTypedStavtyp.Value) == ("")) ? (null) : (comboBoxTypedStavtyp.Value));
        checkBox_comboBoxTypedStavtyp.Checked = (((Model.stavtyp) != (null)));
        SetValidationResult(Model.ValidateStavtyp, labelStavtypError);
    }
    public void ComboBoxTypedOdberChanged() {
        Model.odber = (((comboBoxTypedOdber.Value) == ("")) ? (null) : (comboBoxTypedOdber.Value));
        checkBox_comboBoxTypedOdber.Checked = (((Model.odber) != (null)));
        SetValidationResult(Model.ValidateOdber, labelOdberError);
    }
    public void ComboBoxTypedDietaChanged() {
        Model.dieta = (((comboBoxTypedDieta.Value) == ("")) ? (null) : (comboBoxTypedDieta.Value));
        checkBox_comboBoxTypedDieta.Checked = (((Model.dieta) != (null)));
        SetValidationResult(Model.ValidateDieta, labelDietaError);
    }
    public void ComboBoxTypedAlgskalChanged() {
        Model.algskal = (((comboBoxTypedAlgskal.Value) == ("")) ? (null) : (comboBoxTypedAlgskal.Value));
        checkBox_comboBoxTypedAlgskal.Checked = (((Model.algskal) != (null)));
        SetValidationResult(Model.ValidateAlgskal, labelAlgskalError);
    }
    /// <summary>
    /// The numeric-looking fields below, such as Pcassb, Phmot, Pploch and Vaha, are still stored
    /// as raw strings. Any format rule they have is enforced only by their Validate methods, and
    /// the result shows up on their labels.
    /// </summary>
    public void TextBoxPcassbChanged() {
        Model.pcassb = (((textBoxPcassb.Text) == ("")) ? (null) : (textBoxPcassb.Text));
        checkBox_textBoxPcassb.Checked = (((Model.pcassb) != (null)));
        SetValidationResult(Model.ValidatePcassb, labelPcassbError);
    }
    public void TextBoxPhmotChanged() {
        Model.phmot = (((textBoxPhmot.Text) == ("")) ? (null) : (textBoxPhmot.Text));
        checkBox_textBoxPhmot.Checked = (((Model.phmot) != (null)));
        SetValidationResult(Model.ValidatePhmot, labelPhmotError);
    }
    public void TextBoxPplochChanged() {
        Model.pploch = (((textBoxPploch.Text) == ("")) ? (null) : (textBoxPploch.Text));
        checkBox_textBoxPploch.Checked = (((Model.pploch) != (null)));
        SetValidationResult(Model.ValidatePploch, labelPplochError);
    }
    public void TextBoxVahaChanged() {
        Model.vaha = (((textBoxVaha.Text) == ("")) ? (null) : (textBoxVaha.Text));
        checkBox_textBoxVaha.Checked = (((Model.vaha) != (null)));
        SetValidationResult(Model.ValidateVaha, labelVahaError);
    }
    public void ComboBoxTypedDruhzChanged() {
        Model.druhz = (((comboBoxTypedDruhz.Value) == ("")) ? (null) : (comboBoxTypedDruhz.Value));
        checkBox_comboBoxTypedDruhz.Checked = (((Model.druhz) != (null)));
        SetValidationResult(Model.ValidateDruhz, labelDruhzError);
    }
    /// <summary>
    /// Date pickers skip the empty-string test, because their Value is assigned directly and null
    /// comes from the control itself; the checkbox is ticked exactly when that Value is not null.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() {
        Model.plati_od = nullableDatePickerPlati_od.Value;
        checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od) != (null);
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    /// <summary>
    /// Changing Plati_do re-runs only ValidatePlati_do, so a rule that compares it with Plati_od
    /// shows up only on the label of the date that was edited last.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do) != (null);
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
    public void NullableDatePickerDat_zmenChanged() {
        Model.dat_zmen = nullableDatePickerDat_zmen.Value;
        checkBox_nullableDatePickerDat_zmen.Checked = (Model.dat_zmen) != (null);
        SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError);
    }
    /// <summary>
    /// BigInteger boxes also assign Value directly. Checked depends only on non-null, so an entered
    /// zero still ticks the box.
    /// </summary>
    public void NullableBigIntegerTextBoxStavChanged() {
        Model.stav = nullableBigIntegerTextBoxStav.Value;
        checkBox_nullableBigIntegerTextBoxStav.Checked = (Model.stav) != (null);
        SetValidationResult(Model.ValidateStav, labelStavError);
    }
    /// <summary>
    /// Aktual uses the same direct assignment, so it is the box's Value, not its text, that decides
    /// null.
    /// </summary>
    public void NullableBigIntegerTextBoxAktualChanged() {
        Model.aktual = nullableBigIntegerTextBoxAktual.Value;
        checkBox_nullableBigIntegerTextBoxAktual.Checked = (Model.aktual) != (null);
        SetValidationResult(Model.ValidateAktual, labelAktualError);
    }
    /// <summary>
    /// From Njl on, the text-field rule applies again: empty text becomes null before the checkbox
    /// and validator see it.
    /// </summary>
    public void TextBoxNjlChanged() {
        Model.njl = (((textBoxNjl.Text) == ("")) ? (null) : (textBoxNjl.Text));
        checkBox_textBoxNjl.Checked = (((Model.njl) != (null)));
        SetValidationResult(Model.ValidateNjl, labelNjlError);
    }
    public void TextBoxPrepfakChanged() {
        Model.prepfak = (((textBoxPrepfak.Text) == ("")) ? (null) : (textBoxPrepfak.Text));
        checkBox_textBoxPrepfak.Checked = (((Model.prepfak) != (null)));
        SetValidationResult(Model.ValidatePrepfak, labelPrepfakError);
    }
    public void TextBoxLablChanged() {
        Model.labl = (((textBoxLabl.Text) == ("")) ? (null) : (textBoxLabl.Text));
        checkBox_textBoxLabl.Checked = (((Model.labl) != (null)));
        SetValidationResult(Model.ValidateLabl, labelLablError);
    }
    /// <summary>
    /// Frml is the last combo box here and behaves like the other typed combos.
    /// </summary>
    public void ComboBoxTypedFrmlChanged() {
        Model.frml = (((comboBoxTypedFrml.Value) == ("")) ? (null) : (comboBoxTypedFrml.Value));
        checkBox_comboBoxTypedFrml.Checked = (((Model.frml) != (null)));
        SetValidationResult(Model.ValidateFrml, labelFrmlError);
    }
    public void TextBoxHodtextChanged() {
        Model.hodtext = (((textBoxHodtext.Text) == ("")) ? (null) : (textBoxHodtext.Text));
        checkBox_textBoxHodtext.Checked = (((Model.hodtext) != (null)));
        SetValidationResult(Model.ValidateHodtext, labelHodtextError);
    }
    /// <summary>
    /// Hodod and Hoddo are each validated separately. Editing one does not refresh the other's
    /// error label, so a stale message can stay beside the untouched field.
    /// </summary>
    public void TextBoxHododChanged() {
        Model.hodod = (((textBoxHodod.Text) == ("")) ? (null) : (textBoxHodod.Text));
        checkBox_textBoxHodod.Checked = (((Model.hodod) != (null)));
        SetValidationResult(Model.ValidateHodod, labelHododError);
    }
    /// <summary>
    /// Hoddo mirrors Hodod: empty text is stored as null and clears checkBox_textBoxHoddo.
    /// </summary>
    public void TextBoxHoddoChanged() {
        Model.hoddo = (((textBoxHoddo.Text) == ("")) ? (null) : (textBoxHoddo.Text));
        checkBox_textBoxHoddo.Checked = (((Model.hoddo) != (null)));
        SetValidationResult(Model.ValidateHoddo, labelHoddoError);
    }
}
}
