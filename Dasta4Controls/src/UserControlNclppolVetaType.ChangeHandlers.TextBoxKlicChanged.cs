/*
 * Keeps the control's model in step with its input widgets, one field at a time. Each method reads
 * one control's current value and writes it into the matching Model property. For most fields it
 * then ticks or clears that field's companion checkbox, depending on whether a value is now
 * present. Last, it hands the model's validator for that field to SetValidationResult together
 * with the field's error label. Text boxes and typed combo boxes turn an empty string into null
 * before storing, while nullable number and date controls are copied as they are. The model write
 * must come first, because both the checkbox line and the validation step work from the value just
 * stored.
 */
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
    public partial class UserControlNclppolVetaType : UserControlBaseWithCtx<Ctx> {

        /// <summary>
        /// This handler updates no checkbox, like the klicsyst, klickomp, klicdrvl, klicproc and
        /// typ handlers, so for these fields presence shows only through the stored value and the
        /// validation result.
        /// </summary>
        public void TextBoxKlicChanged() {
            // Empty text is stored as null, so emptying the box removes the value instead of
            // keeping an empty string. Nothing is trimmed, so a single space is stored as " " and
            // counts as a present value.
            Model.klic = ((this.textBoxKlic.Text == "") ? null : this.textBoxKlic.Text);
            // Runs after the assignment so the validator sees the new value. Only this field's
            // error label is passed in, so other fields' labels are left as they were.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Typical shape of an optional text field: write the model, mirror presence in the
        /// checkbox, then validate.
        /// </summary>
        public void TextBoxKodskpChanged() {
            Model.kodskp = ((this.textBoxKodskp.Text == "") ? null : this.textBoxKodskp.Text);
            // Typing "A1" stores "A1" and ticks the box, and deleting back to "" stores null and
            // clears it. Setting Checked raises the checkbox's CheckedChanged event only when the
            // state actually flips, so any handler on it runs in the middle of this method, before
            // validation.
            this.checkBox_textBoxKodskp.Checked = (Model.kodskp != null);
            SetValidationResult(Model.ValidateKodskp, labelKodskpError);
        }

        public void ComboBoxTypedKlicsystChanged() {
            // Reads the typed combo's Value rather than its Text. An empty Value maps to null, and
            // a null Value fails the comparison with "" and is stored unchanged, so both cases
            // reach the model as null.
            Model.klicsyst = ((this.comboBoxTypedKlicsyst.Value == "") ? null : this.comboBoxTypedKlicsyst.Value);
            SetValidationResult(Model.ValidateKlicsyst, labelKlicsystError);
        }

        public void TextBoxKodsystChanged() {
            // Same pattern as kodskp: the checkbox is derived from Model.kodsyst after the write,
            // not from the text box, so it agrees with what the model holds.
            Model.kodsyst = ((this.textBoxKodsyst.Text == "") ? null : this.textBoxKodsyst.Text);
            this.checkBox_textBoxKodsyst.Checked = (Model.kodsyst != null);
            SetValidationResult(Model.ValidateKodsyst, labelKodsystError);
        }

        public void TextBoxNsystChanged() {
            // Each of the klicsyst, kodsyst and nsyst handlers runs only its own validator, so
            // editing one of them does not refresh the other two error labels.
            Model.nsyst = ((this.textBoxNsyst.Text == "") ? null : this.textBoxNsyst.Text);
            this.checkBox_textBoxNsyst.Checked = (Model.nsyst != null);
            SetValidationResult(Model.ValidateNsyst, labelNsystError);
        }

        /// <summary>
        /// Nullable integer control: there is no string step, and HasValue alone decides the
        /// checkbox, so a stored 0 still ticks it.
        /// </summary>
        public void NullableBigIntegerTextBoxIndspsChanged() {
            // The control's Value goes straight into the model. Whatever the control reports as no
            // value arrives here as null, so no empty-string check is needed.
            Model.indsps = this.nullableBigIntegerTextBoxIndsps.Value;
            this.checkBox_nullableBigIntegerTextBoxIndsps.Checked = Model.indsps.HasValue;
            SetValidationResult(Model.ValidateIndsps, labelIndspsError);
        }

        /// <summary>
        /// Like klicsyst, clearing this combo stores null but touches no checkbox.
        /// </summary>
        public void ComboBoxTypedKlickompChanged() {
            Model.klickomp = ((this.comboBoxTypedKlickomp.Value == "") ? null : this.comboBoxTypedKlickomp.Value);
            SetValidationResult(Model.ValidateKlickomp, labelKlickompError);
        }

        public void TextBoxKodkompChanged() {
            // Companion text field of klickomp, and it does keep a checkbox in step.
            Model.kodkomp = ((this.textBoxKodkomp.Text == "") ? null : this.textBoxKodkomp.Text);
            this.checkBox_textBoxKodkomp.Checked = (Model.kodkomp != null);
            SetValidationResult(Model.ValidateKodkomp, labelKodkompError);
        }

        public void TextBoxNkompChanged() {
            // Empty text becomes null here too. Only ValidateNkomp runs, so the klickomp and
            // kodkomp labels keep their last results.
            Model.nkomp = ((this.textBoxNkomp.Text == "") ? null : this.textBoxNkomp.Text);
            this.checkBox_textBoxNkomp.Checked = (Model.nkomp != null);
            SetValidationResult(Model.ValidateNkomp, labelNkompError);
        }

        /// <summary>
        /// Same grouping as klickomp: the combo handler updates no checkbox, while the koddrvl and
        /// ndrvl handlers below do.
        /// </summary>
        public void ComboBoxTypedKlicdrvlChanged() {
            Model.klicdrvl = ((this.comboBoxTypedKlicdrvl.Value == "") ? null : this.comboBoxTypedKlicdrvl.Value);
            SetValidationResult(Model.ValidateKlicdrvl, labelKlicdrvlError);
        }

        public void TextBoxKoddrvlChanged() {
            // Stores null for "" and the text otherwise, then derives the checkbox from the stored
            // value.
            Model.koddrvl = ((this.textBoxKoddrvl.Text == "") ? null : this.textBoxKoddrvl.Text);
            this.checkBox_textBoxKoddrvl.Checked = (Model.koddrvl != null);
            SetValidationResult(Model.ValidateKoddrvl, labelKoddrvlError);
        }

        public void TextBoxNdrvlChanged() {
            Model.ndrvl = ((this.textBoxNdrvl.Text == "") ? null : this.textBoxNdrvl.Text);
            this.checkBox_textBoxNdrvl.Checked = (Model.ndrvl != null);
            SetValidationResult(Model.ValidateNdrvl, labelNdrvlError);
        }

        /// <summary>
        /// The klicproc combo, like the other unflagged combos, relies only on validation to show a
        /// missing value.
        /// </summary>
        public void ComboBoxTypedKlicprocChanged() {
            Model.klicproc = ((this.comboBoxTypedKlicproc.Value == "") ? null : this.comboBoxTypedKlicproc.Value);
            SetValidationResult(Model.ValidateKlicproc, labelKlicprocError);
        }

        public void TextBoxKodprocChanged() {
            // Same text-to-null, checkbox, validate sequence as the other optional text fields.
            Model.kodproc = ((this.textBoxKodproc.Text == "") ? null : this.textBoxKodproc.Text);
            this.checkBox_textBoxKodproc.Checked = (Model.kodproc != null);
            SetValidationResult(Model.ValidateKodproc, labelKodprocError);
        }

        public void TextBoxNprocChanged() {
            Model.nproc = ((this.textBoxNproc.Text == "") ? null : this.textBoxNproc.Text);
            this.checkBox_textBoxNproc.Checked = (Model.nproc != null);
            SetValidationResult(Model.ValidateNproc, labelNprocError);
        }

        /// <summary>
        /// Second nullable integer field. A present value of any sign ticks the checkbox, and a
        /// cleared control stores null and unticks it.
        /// </summary>
        public void NullableBigIntegerTextBoxIndsppChanged() {
            Model.indspp = this.nullableBigIntegerTextBoxIndspp.Value;
            this.checkBox_nullableBigIntegerTextBoxIndspp.Checked = Model.indspp.HasValue;
            SetValidationResult(Model.ValidateIndspp, labelIndsppError);
        }

        /// <summary>
        /// Unlike the earlier combo handlers, this one syncs a checkbox. An empty selection both
        /// stores null and clears checkBox_comboBoxTypedKlicjedn.
        /// </summary>
        public void ComboBoxTypedKlicjednChanged() {
            Model.klicjedn = ((this.comboBoxTypedKlicjedn.Value == "") ? null : this.comboBoxTypedKlicjedn.Value);
            this.checkBox_comboBoxTypedKlicjedn.Checked = (Model.klicjedn != null);
            SetValidationResult(Model.ValidateKlicjedn, labelKlicjednError);
        }

        public void TextBoxNjednChanged() {
            // Text field paired with the klicjedn combo; each has its own checkbox and validator.
            Model.njedn = ((this.textBoxNjedn.Text == "") ? null : this.textBoxNjedn.Text);
            this.checkBox_textBoxNjedn.Checked = (Model.njedn != null);
            SetValidationResult(Model.ValidateNjedn, labelNjednError);
        }

        public void TextBoxNazevChanged() {
            // Whitespace-only input is kept as entered and counts as present for the checkbox.
            Model.nazev = ((this.textBoxNazev.Text == "") ? null : this.textBoxNazev.Text);
            this.checkBox_textBoxNazev.Checked = (Model.nazev != null);
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }

        /// <summary>
        /// No checkbox update for typ, but the empty-to-null mapping still applies before
        /// ValidateTyp runs.
        /// </summary>
        public void ComboBoxTypedTypChanged() {
            Model.typ = ((this.comboBoxTypedTyp.Value == "") ? null : this.comboBoxTypedTyp.Value);
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        public void ComboBoxTypedGesceChanged() {
            // From here on, each typed combo also keeps a checkbox in step with whether its model
            // value is null.
            Model.gesce = ((this.comboBoxTypedGesce.Value == "") ? null : this.comboBoxTypedGesce.Value);
            this.checkBox_comboBoxTypedGesce.Checked = (Model.gesce != null);
            SetValidationResult(Model.ValidateGesce, labelGesceError);
        }

        public void ComboBoxTypedVznikChanged() {
            // A combo Value of "" stores null and unticks the box; any other Value is stored as is
            // and ticks it.
            Model.vznik = ((this.comboBoxTypedVznik.Value == "") ? null : this.comboBoxTypedVznik.Value);
            this.checkBox_comboBoxTypedVznik.Checked = (Model.vznik != null);
            SetValidationResult(Model.ValidateVznik, labelVznikError);
        }

        public void ComboBoxTypedTypdialChanged() {
            Model.typdial = ((this.comboBoxTypedTypdial.Value == "") ? null : this.comboBoxTypedTypdial.Value);
            this.checkBox_comboBoxTypedTypdial.Checked = (Model.typdial != null);
            SetValidationResult(Model.ValidateTypdial, labelTypdialError);
        }

        public void ComboBoxTypedFormrmChanged() {
            // Same combo pattern; the stored string is the combo's Value, not its displayed text.
            Model.formrm = ((this.comboBoxTypedFormrm.Value == "") ? null : this.comboBoxTypedFormrm.Value);
            this.checkBox_comboBoxTypedFormrm.Checked = (Model.formrm != null);
            SetValidationResult(Model.ValidateFormrm, labelFormrmError);
        }

        public void ComboBoxTypedFormhChanged() {
            Model.formh = ((this.comboBoxTypedFormh.Value == "") ? null : this.comboBoxTypedFormh.Value);
            this.checkBox_comboBoxTypedFormh.Checked = (Model.formh != null);
            SetValidationResult(Model.ValidateFormh, labelFormhError);
        }

        /// <summary>
        /// The last combo of this group; validation follows the model write as in the others.
        /// </summary>
        public void ComboBoxTypedDseobjChanged() {
            Model.dseobj = ((this.comboBoxTypedDseobj.Value == "") ? null : this.comboBoxTypedDseobj.Value);
            this.checkBox_comboBoxTypedDseobj.Checked = (Model.dseobj != null);
            SetValidationResult(Model.ValidateDseobj, labelDseobjError);
        }

        /// <summary>
        /// Nullable decimal field following the integer pattern. HasValue, not the number, drives
        /// the checkbox, so 0.0 or a negative value still counts as present.
        /// </summary>
        public void NullableDecimalTextBoxMdChanged() {
            Model.md = this.nullableDecimalTextBoxMd.Value;
            this.checkBox_nullableDecimalTextBoxMd.Checked = Model.md.HasValue;
            SetValidationResult(Model.ValidateMd, labelMdError);
        }

        /// <summary>
        /// min and max are validated separately. Changing min does not rerun ValidateMax, so the
        /// max error label keeps its last result until max itself is edited.
        /// </summary>
        public void NullableDecimalTextBoxMinChanged() {
            Model.min = this.nullableDecimalTextBoxMin.Value;
            this.checkBox_nullableDecimalTextBoxMin.Checked = Model.min.HasValue;
            SetValidationResult(Model.ValidateMin, labelMinError);
        }

        /// <summary>
        /// Mirror of the min handler. Only labelMaxError is refreshed here.
        /// </summary>
        public void NullableDecimalTextBoxMaxChanged() {
            Model.max = this.nullableDecimalTextBoxMax.Value;
            this.checkBox_nullableDecimalTextBoxMax.Checked = Model.max.HasValue;
            SetValidationResult(Model.ValidateMax, labelMaxError);
        }

        /// <summary>
        /// Another nullable decimal; a cleared control leaves Model.mh as null and unticks its
        /// checkbox.
        /// </summary>
        public void NullableDecimalTextBoxMhChanged() {
            Model.mh = this.nullableDecimalTextBoxMh.Value;
            this.checkBox_nullableDecimalTextBoxMh.Checked = Model.mh.HasValue;
            SetValidationResult(Model.ValidateMh, labelMhError);
        }

        /// <summary>
        /// mtv1 through mtv4 are four independent text fields, each with its own checkbox and error
        /// label, and nothing here orders or links them.
        /// </summary>
        public void TextBoxMtv1Changed() {
            Model.mtv1 = ((this.textBoxMtv1.Text == "") ? null : this.textBoxMtv1.Text);
            this.checkBox_textBoxMtv1.Checked = (Model.mtv1 != null);
            SetValidationResult(Model.ValidateMtv1, labelMtv1Error);
        }

        public void TextBoxMtv2Changed() {
            Model.mtv2 = ((this.textBoxMtv2.Text == "") ? null : this.textBoxMtv2.Text);
            this.checkBox_textBoxMtv2.Checked = (Model.mtv2 != null);
            SetValidationResult(Model.ValidateMtv2, labelMtv2Error);
        }

        /// <summary>
        /// Same three steps as mtv1; an empty box stores null rather than "".
        /// </summary>
        public void TextBoxMtv3Changed() {
            Model.mtv3 = ((this.textBoxMtv3.Text == "") ? null : this.textBoxMtv3.Text);
            this.checkBox_textBoxMtv3.Checked = (Model.mtv3 != null);
            SetValidationResult(Model.ValidateMtv3, labelMtv3Error);
        }

        public void TextBoxMtv4Changed() {
            Model.mtv4 = ((this.textBoxMtv4.Text == "") ? null : this.textBoxMtv4.Text);
            this.checkBox_textBoxMtv4.Checked = (Model.mtv4 != null);
            SetValidationResult(Model.ValidateMtv4, labelMtv4Error);
        }

        /// <summary>
        /// Free text field. Its stored value is whatever was typed, unchanged, unless it is empty.
        /// </summary>
        public void TextBoxSkalaChanged() {
            Model.skala = ((this.textBoxSkala.Text == "") ? null : this.textBoxSkala.Text);
            this.checkBox_textBoxSkala.Checked = (Model.skala != null);
            SetValidationResult(Model.ValidateSkala, labelSkalaError);
        }

        /// <summary>
        /// Combo paired with skala; each is flagged and validated only by its own handler.
        /// </summary>
        public void ComboBoxTypedSkalastChanged() {
            Model.skalast = ((this.comboBoxTypedSkalast.Value == "") ? null : this.comboBoxTypedSkalast.Value);
            this.checkBox_comboBoxTypedSkalast.Checked = (Model.skalast != null);
            SetValidationResult(Model.ValidateSkalast, labelSkalastError);
        }

        /// <summary>
        /// Standard combo handler: empty Value to null, checkbox from presence, then its own
        /// validator.
        /// </summary>
        public void ComboBoxTypedAlgzprChanged() {
            Model.algzpr = ((this.comboBoxTypedAlgzpr.Value == "") ? null : this.comboBoxTypedAlgzpr.Value);
            this.checkBox_comboBoxTypedAlgzpr.Checked = (Model.algzpr != null);
            SetValidationResult(Model.ValidateAlgzpr, labelAlgzprError);
        }

        public void ComboBoxTypedKatnalChanged() {
            Model.katnal = ((this.comboBoxTypedKatnal.Value == "") ? null : this.comboBoxTypedKatnal.Value);
            this.checkBox_comboBoxTypedKatnal.Checked = (Model.katnal != null);
            SetValidationResult(Model.ValidateKatnal, labelKatnalError);
        }

        /// <summary>
        /// Stored as text, not parsed as a number, so any non-empty input reaches the model, and
        /// whether it is accepted depends on ValidatePoradi.
        /// </summary>
        public void TextBoxPoradiChanged() {
            Model.poradi = ((this.textBoxPoradi.Text == "") ? null : this.textBoxPoradi.Text);
            this.checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// Same combo pattern as the fields above.
        /// </summary>
        public void ComboBoxTypedKlicmatChanged() {
            Model.klicmat = ((this.comboBoxTypedKlicmat.Value == "") ? null : this.comboBoxTypedKlicmat.Value);
            this.checkBox_comboBoxTypedKlicmat.Checked = (Model.klicmat != null);
            SetValidationResult(Model.ValidateKlicmat, labelKlicmatError);
        }

        /// <summary>
        /// The stored value comes from the combo's Value, so clearing the selection to "" records
        /// null.
        /// </summary>
        public void ComboBoxTypedKliconpChanged() {
            Model.kliconp = ((this.comboBoxTypedKliconp.Value == "") ? null : this.comboBoxTypedKliconp.Value);
            this.checkBox_comboBoxTypedKliconp.Checked = (Model.kliconp != null);
            SetValidationResult(Model.ValidateKliconp, labelKliconpError);
        }

        /// <summary>
        /// Date fields copy the picker's nullable Value unchanged, and the checkbox shows whether a
        /// date is set.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            Model.plati_od = this.nullableDatePickerPlati_od.Value;
            this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Only ValidatePlati_do runs here, and the plati_od handler runs only ValidatePlati_od, so
        /// neither edit refreshes the other date's error label.
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = this.nullableDatePickerPlati_do.Value;
            this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Third date field, handled the same way: nullable copy, HasValue to the checkbox, then
        /// validation.
        /// </summary>
        public void NullableDatePickerDat_zmenChanged() {
            Model.dat_zmen = this.nullableDatePickerDat_zmen.Value;
            this.checkBox_nullableDatePickerDat_zmen.Checked = Model.dat_zmen.HasValue;
            SetValidationResult(Model.ValidateDat_zmen, labelDat_zmenError);
        }

        /// <summary>
        /// Nullable integer; a stored 0 ticks the checkbox because only HasValue is tested.
        /// </summary>
        public void NullableBigIntegerTextBoxStavChanged() {
            Model.stav = this.nullableBigIntegerTextBoxStav.Value;
            this.checkBox_nullableBigIntegerTextBoxStav.Checked = Model.stav.HasValue;
            SetValidationResult(Model.ValidateStav, labelStavError);
        }

        /// <summary>
        /// Same integer pattern as stav, with its own checkbox and error label.
        /// </summary>
        public void NullableBigIntegerTextBoxAktualChanged() {
            Model.aktual = this.nullableBigIntegerTextBoxAktual.Value;
            this.checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
            SetValidationResult(Model.ValidateAktual, labelAktualError);
        }

        /// <summary>
        /// Last nullable integer field; no range check happens here beyond what ValidatePristup
        /// does.
        /// </summary>
        public void NullableBigIntegerTextBoxPristupChanged() {
            Model.pristup = this.nullableBigIntegerTextBoxPristup.Value;
            this.checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup.HasValue;
            SetValidationResult(Model.ValidatePristup, labelPristupError);
        }

        /// <summary>
        /// Optional free text, converted to null only when exactly empty.
        /// </summary>
        public void TextBoxInfoChanged() {
            Model.info = ((this.textBoxInfo.Text == "") ? null : this.textBoxInfo.Text);
            this.checkBox_textBoxInfo.Checked = (Model.info != null);
            SetValidationResult(Model.ValidateInfo, labelInfoError);
        }

        /// <summary>
        /// Same text pattern; the checkbox is set from the model value after the write.
        /// </summary>
        public void TextBoxResjakoChanged() {
            Model.resjako = ((this.textBoxResjako.Text == "") ? null : this.textBoxResjako.Text);
            this.checkBox_textBoxResjako.Checked = (Model.resjako != null);
            SetValidationResult(Model.ValidateResjako, labelResjakoError);
        }

        public void TextBoxDruhotnaChanged() {
            Model.druhotna = ((this.textBoxDruhotna.Text == "") ? null : this.textBoxDruhotna.Text);
            this.checkBox_textBoxDruhotna.Checked = (Model.druhotna != null);
            SetValidationResult(Model.ValidateDruhotna, labelDruhotnaError);
        }

        /// <summary>
        /// Text is stored as typed, with no trimming or case change.
        /// </summary>
        public void TextBoxNeaktduvChanged() {
            Model.neaktduv = ((this.textBoxNeaktduv.Text == "") ? null : this.textBoxNeaktduv.Text);
            this.checkBox_textBoxNeaktduv.Checked = (Model.neaktduv != null);
            SetValidationResult(Model.ValidateNeaktduv, labelNeaktduvError);
        }

        /// <summary>
        /// skup1 to skup4 are four separate combos, each written, flagged and validated on its own.
        /// </summary>
        public void ComboBoxTypedSkup1Changed() {
            Model.skup1 = ((this.comboBoxTypedSkup1.Value == "") ? null : this.comboBoxTypedSkup1.Value);
            this.checkBox_comboBoxTypedSkup1.Checked = (Model.skup1 != null);
            SetValidationResult(Model.ValidateSkup1, labelSkup1Error);
        }

        public void ComboBoxTypedSkup2Changed() {
            Model.skup2 = ((this.comboBoxTypedSkup2.Value == "") ? null : this.comboBoxTypedSkup2.Value);
            this.checkBox_comboBoxTypedSkup2.Checked = (Model.skup2 != null);
            SetValidationResult(Model.ValidateSkup2, labelSkup2Error);
        }

        /// <summary>
        /// Third of the four skup combos, identical apart from its field, checkbox and label.
        /// </summary>
        public void ComboBoxTypedSkup3Changed() {
            Model.skup3 = ((this.comboBoxTypedSkup3.Value == "") ? null : this.comboBoxTypedSkup3.Value);
            this.checkBox_comboBoxTypedSkup3.Checked = (Model.skup3 != null);
            SetValidationResult(Model.ValidateSkup3, labelSkup3Error);
        }

        public void ComboBoxTypedSkup4Changed() {
            Model.skup4 = ((this.comboBoxTypedSkup4.Value == "") ? null : this.comboBoxTypedSkup4.Value);
            this.checkBox_comboBoxTypedSkup4.Checked = (Model.skup4 != null);
            SetValidationResult(Model.ValidateSkup4, labelSkup4Error);
        }

        /// <summary>
        /// Text field; empty input clears both the model value and the checkbox.
        /// </summary>
        public void TextBoxAtcChanged() {
            Model.atc = ((this.textBoxAtc.Text == "") ? null : this.textBoxAtc.Text);
            this.checkBox_textBoxAtc.Checked = (Model.atc != null);
            SetValidationResult(Model.ValidateAtc, labelAtcError);
        }

        /// <summary>
        /// Same three-step text handling as atc.
        /// </summary>
        public void TextBoxAgensChanged() {
            Model.agens = ((this.textBoxAgens.Text == "") ? null : this.textBoxAgens.Text);
            this.checkBox_textBoxAgens.Checked = (Model.agens != null);
            SetValidationResult(Model.ValidateAgens, labelAgensError);
        }

        /// <summary>
        /// Stores null for "" so the model never holds an empty string for nahr_pol.
        /// </summary>
        public void TextBoxNahr_polChanged() {
            Model.nahr_pol = ((this.textBoxNahr_pol.Text == "") ? null : this.textBoxNahr_pol.Text);
            this.checkBox_textBoxNahr_pol.Checked = (Model.nahr_pol != null);
            SetValidationResult(Model.ValidateNahr_pol, labelNahr_polError);
        }

        /// <summary>
        /// Another optional text field with checkbox and validation.
        /// </summary>
        public void TextBoxNazevenChanged() {
            Model.nazeven = ((this.textBoxNazeven.Text == "") ? null : this.textBoxNazeven.Text);
            this.checkBox_textBoxNazeven.Checked = (Model.nazeven != null);
            SetValidationResult(Model.ValidateNazeven, labelNazevenError);
        }

        /// <summary>
        /// The npu text fields from here to the end share the same three steps with no extra
        /// processing. Their names match Model properties, checkBox_textBox controls and label
        /// Error labels one to one, so a new field of this kind needs all four pieces.
        /// </summary>
        public void TextBoxNpuvazbaChanged() {
            Model.npuvazba = ((this.textBoxNpuvazba.Text == "") ? null : this.textBoxNpuvazba.Text);
            this.checkBox_textBoxNpuvazba.Checked = (Model.npuvazba != null);
            SetValidationResult(Model.ValidateNpuvazba, labelNpuvazbaError);
        }

        public void TextBoxNpucodeChanged() {
            Model.npucode = ((this.textBoxNpucode.Text == "") ? null : this.textBoxNpucode.Text);
            this.checkBox_textBoxNpucode.Checked = (Model.npucode != null);
            SetValidationResult(Model.ValidateNpucode, labelNpucodeError);
        }

        public void TextBoxNpusystChanged() {
            Model.npusyst = ((this.textBoxNpusyst.Text == "") ? null : this.textBoxNpusyst.Text);
            this.checkBox_textBoxNpusyst.Checked = (Model.npusyst != null);
            SetValidationResult(Model.ValidateNpusyst, labelNpusystError);
        }

        /// <summary>
        /// Like npusyst, but a separate model property with its own checkbox and validator.
        /// </summary>
        public void TextBoxNpusystkChanged() {
            Model.npusystk = ((this.textBoxNpusystk.Text == "") ? null : this.textBoxNpusystk.Text);
            this.checkBox_textBoxNpusystk.Checked = (Model.npusystk != null);
            SetValidationResult(Model.ValidateNpusystk, labelNpusystkError);
        }

        public void TextBoxNpucompChanged() {
            Model.npucomp = ((this.textBoxNpucomp.Text == "") ? null : this.textBoxNpucomp.Text);
            this.checkBox_textBoxNpucomp.Checked = (Model.npucomp != null);
            SetValidationResult(Model.ValidateNpucomp, labelNpucompError);
        }

        /// <summary>
        /// Same pattern as npucomp.
        /// </summary>
        public void TextBoxNpucompkChanged() {
            Model.npucompk = ((this.textBoxNpucompk.Text == "") ? null : this.textBoxNpucompk.Text);
            this.checkBox_textBoxNpucompk.Checked = (Model.npucompk != null);
            SetValidationResult(Model.ValidateNpucompk, labelNpucompkError);
        }

        public void TextBoxNpukopChanged() {
            Model.npukop = ((this.textBoxNpukop.Text == "") ? null : this.textBoxNpukop.Text);
            this.checkBox_textBoxNpukop.Checked = (Model.npukop != null);
            SetValidationResult(Model.ValidateNpukop, labelNpukopError);
        }

        /// <summary>
        /// Same pattern as npukop.
        /// </summary>
        public void TextBoxNpukopkChanged() {
            Model.npukopk = ((this.textBoxNpukopk.Text == "") ? null : this.textBoxNpukopk.Text);
            this.checkBox_textBoxNpukopk.Checked = (Model.npukopk != null);
            SetValidationResult(Model.ValidateNpukopk, labelNpukopkError);
        }

        public void TextBoxNpusdefChanged() {
            Model.npusdef = ((this.textBoxNpusdef.Text == "") ? null : this.textBoxNpusdef.Text);
            this.checkBox_textBoxNpusdef.Checked = (Model.npusdef != null);
            SetValidationResult(Model.ValidateNpusdef, labelNpusdefError);
        }

        /// <summary>
        /// An empty box stores null and unticks checkBox_textBoxNpukv before ValidateNpukv runs.
        /// </summary>
        public void TextBoxNpukvChanged() {
            Model.npukv = ((this.textBoxNpukv.Text == "") ? null : this.textBoxNpukv.Text);
            this.checkBox_textBoxNpukv.Checked = (Model.npukv != null);
            SetValidationResult(Model.ValidateNpukv, labelNpukvError);
        }

        public void TextBoxNpuprepChanged() {
            Model.npuprep = ((this.textBoxNpuprep.Text == "") ? null : this.textBoxNpuprep.Text);
            this.checkBox_textBoxNpuprep.Checked = (Model.npuprep != null);
            SetValidationResult(Model.ValidateNpuprep, labelNpuprepError);
        }

        /// <summary>
        /// One of three npuprep text fields, each handled independently.
        /// </summary>
        public void TextBoxNpuprepjChanged() {
            Model.npuprepj = ((this.textBoxNpuprepj.Text == "") ? null : this.textBoxNpuprepj.Text);
            this.checkBox_textBoxNpuprepj.Checked = (Model.npuprepj != null);
            SetValidationResult(Model.ValidateNpuprepj, labelNpuprepjError);
        }

        public void TextBoxNpuprepfChanged() {
            Model.npuprepf = ((this.textBoxNpuprepf.Text == "") ? null : this.textBoxNpuprepf.Text);
            this.checkBox_textBoxNpuprepf.Checked = (Model.npuprepf != null);
            // Validation is the final step here as in every other handler, so the error label
            // reflects the value just stored in the model.
            SetValidationResult(Model.ValidateNpuprepf, labelNpuprepfError);
        }
    }
}
