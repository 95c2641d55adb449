/*
 * Wires the WinForms events of the dgType editor to the field-level change logic and keeps the
 * bound Model in step with optional fields. Each text, date, number and combo editor forwards its
 * change events to a single per-field Changed method, so keyboard and selection paths share one
 * update routine. For an optional field, a checkbox both switches the editor and its error label
 * on or off and either copies the editor's current value into the Model or sets that Model field
 * to null. Static ConvertToValueText helpers map codebook rows to TextValue items, with the row's
 * kod as Value and a descriptive column as Text.
 */
namespace Dasta4
{
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Xsd.AtomicTypes;
    using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor;
    using Uzis;
    using System.Numerics;
    using obvaRel.Util;

    /// <summary>Uživatelský prvek pro editaci elementu <c>dgType</c>.</summary>
    public partial class UserControlDgType2 : UserControlBaseWithCtx<Ctx>
    {
        #region Events controler - Code behind

        /// <summary>
        /// Both the selection event and the text event call the same routine. Picking an item can
        /// raise both, and typing raises only the text event, so ComboBoxTypedPohlaviChanged must
        /// give the same result when it runs twice. This field has no checkbox handler here, so it
        /// is never switched off to null from this file.
        /// </summary>
        private void comboBoxTypedPohlavi_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedPohlaviChanged();
        private void comboBoxTypedPohlavi_TextChanged(object o, System.EventArgs e) => ComboBoxTypedPohlaviChanged();

        /// <summary>
        /// Only value changes reach NullableDatePickerDat_narChanged. Whether the date is present
        /// at all is decided by the checkbox handler below, not by this path.
        /// </summary>
        private void nullableDatePickerDat_nar_ValueChanged(object o, System.EventArgs e) => NullableDatePickerDat_narChanged();
        /// <summary>
        /// The opt-in toggle for the birth date field. Its parameter names are the reverse of the
        /// other handlers (e is the sender), but neither parameter is used.
        /// </summary>
        private void checkBox_nullableDatePickerDat_nar_CheckedChanged(object e, System.EventArgs o)
        {
            // The chained assignment evaluates right to left. The picker's Visible takes the
            // checkbox state, and the error label takes the same value, so unchecking hides both
            // in one step.
            labelDat_narError.Visible = nullableDatePickerDat_nar.Visible = checkBox_nullableDatePickerDat_nar.Checked;
            // When checked, the Model receives whatever date the hidden picker already held, even
            // if the user never touched it. Focus then moves to the picker. Unchecking does not
            // reset the picker, so checking again restores the earlier date into the Model.
            if (checkBox_nullableDatePickerDat_nar.Checked) { Model.dat_nar = nullableDatePickerDat_nar.Value; nullableDatePickerDat_nar.Select(); }
            else Model.dat_nar = null;
        }

        /// <summary>
        /// TextChanged fires on each edit and KeyUp on each key release, so one keystroke can call
        /// TextBoxObecChanged twice. This field has no checkbox toggle among these handlers.
        /// </summary>
        private void textBoxObec_TextChanged(object o, System.EventArgs e) => TextBoxObecChanged();
        private void textBoxObec_KeyUp(object o, KeyEventArgs e) => TextBoxObecChanged();

        /// <summary>
        /// As with the other text boxes, both TextChanged and KeyUp funnel into one method. That
        /// method is the single place where typed text reaches the Model for this field.
        /// </summary>
        private void textBoxCizinec_TextChanged(object o, System.EventArgs e) => TextBoxCizinecChanged();
        private void textBoxCizinec_KeyUp(object o, KeyEventArgs e) => TextBoxCizinecChanged();
        /// <summary>
        /// Text-box fields use Enabled rather than Visible. Unchecking leaves the box on screen
        /// greyed out with its text kept, and sets the Model field to null.
        /// </summary>
        private void checkBox_textBoxCizinec_CheckedChanged(object e, System.EventArgs o)
        {
            labelCizinecError.Visible = textBoxCizinec.Enabled = checkBox_textBoxCizinec.Checked;
            // The Model is written before Select. The stored text matches the box at the moment of
            // checking, and the later TextChanged/KeyUp path keeps it current as the user types.
            if (checkBox_textBoxCizinec.Checked) { Model.cizinec = textBoxCizinec.Text; textBoxCizinec.Select(); }
            else Model.cizinec = null;
        }

        private void textBoxBezdomovec_TextChanged(object o, System.EventArgs e) => TextBoxBezdomovecChanged();
        private void textBoxBezdomovec_KeyUp(object o, KeyEventArgs e) => TextBoxBezdomovecChanged();
        /// <summary>
        /// Same pattern as the foreigner field. The Enabled flag and the error label follow the
        /// checkbox, and the Model gets either the box's current text or null.
        /// </summary>
        private void checkBox_textBoxBezdomovec_CheckedChanged(object e, System.EventArgs o)
        {
            labelBezdomovecError.Visible = textBoxBezdomovec.Enabled = checkBox_textBoxBezdomovec.Checked;
            if (checkBox_textBoxBezdomovec.Checked) { Model.bezdomovec = textBoxBezdomovec.Text; textBoxBezdomovec.Select(); }
            else Model.bezdomovec = null;
        }

        /// <summary>
        /// Country rows use the cnazevzk column for the displayed text, unlike most other codebooks
        /// here, which show popis. The stored value is still kod.
        /// </summary>
        private static TextValue ConvertToValueTextZeme(ciselnikCzemVetaType o) => new TextValue { Value = o.kod, Text = o.cnazevzk };
        private void comboBoxTypedZeme_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedZemeChanged();
        private void comboBoxTypedZeme_TextChanged(object o, System.EventArgs e) => ComboBoxTypedZemeChanged();

        /// <summary>
        /// Value changes of the diagnosis date go to NullableDatePickerDat_dgChanged. Presence of
        /// the date is controlled only by the checkbox handler that follows.
        /// </summary>
        private void nullableDatePickerDat_dg_ValueChanged(object o, System.EventArgs e) => NullableDatePickerDat_dgChanged();
        private void checkBox_nullableDatePickerDat_dg_CheckedChanged(object e, System.EventArgs o)
        {
            // Hides or shows the picker and its error label together. While unchecked, no
            // validation message for this date can be visible.
            labelDat_dgError.Visible = nullableDatePickerDat_dg.Visible = checkBox_nullableDatePickerDat_dg.Checked;
            // Checking copies the picker's existing value, so a default date becomes the Model
            // value immediately. Unchecking stores null but leaves the picker's value for a later
            // re-check.
            if (checkBox_nullableDatePickerDat_dg.Checked) { Model.dat_dg = nullableDatePickerDat_dg.Value; nullableDatePickerDat_dg.Select(); }
            else Model.dat_dg = null;
        }

        /// <summary>
        /// Laterality rows map kod to Value and popis to Text. The sex combo has no converter among
        /// these helpers.
        /// </summary>
        private static TextValue ConvertToValueTextLateralita(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedLateralita_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedLateralitaChanged();
        private void comboBoxTypedLateralita_TextChanged(object o, System.EventArgs e) => ComboBoxTypedLateralitaChanged();

        /// <summary>
        /// Diagnosis-state codebook rows become TextValue items in the same kod/popis shape as
        /// laterality.
        /// </summary>
        private static TextValue ConvertToValueTextDg_stan(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedDg_stan_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedDg_stanChanged();
        private void comboBoxTypedDg_stan_TextChanged(object o, System.EventArgs e) => ComboBoxTypedDg_stanChanged();

        /// <summary>
        /// The free-text diagnosis description has no checkbox here, so edits always go through
        /// TextBoxDg_nov_slovneChanged and it is never set to null by this file.
        /// </summary>
        private void textBoxDg_nov_slovne_TextChanged(object o, System.EventArgs e) => TextBoxDg_nov_slovneChanged();
        private void textBoxDg_nov_slovne_KeyUp(object o, KeyEventArgs e) => TextBoxDg_nov_slovneChanged();

        /// <summary>
        /// Rows of the ciselnikMkn10_5VetaType codebook show the naz column as their text, which
        /// differs from the popis used by most other converters.
        /// </summary>
        private static TextValue ConvertToValueTextDg_nov(ciselnikMkn10_5VetaType o) => new TextValue { Value = o.kod, Text = o.naz };
        private void comboBoxTypedDg_nov_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedDg_novChanged();
        private void comboBoxTypedDg_nov_TextChanged(object o, System.EventArgs e) => ComboBoxTypedDg_novChanged();

        /// <summary>
        /// Topography rows are converted with kod as Value and popis as Text, and the combo's
        /// events share one change routine.
        /// </summary>
        private static TextValue ConvertToValueTextTopo(ciselnikTopografieVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedTopo_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedTopoChanged();
        private void comboBoxTypedTopo_TextChanged(object o, System.EventArgs e) => ComboBoxTypedTopoChanged();

        private void textBoxMorfo_slovne_TextChanged(object o, System.EventArgs e) => TextBoxMorfo_slovneChanged();
        private void textBoxMorfo_slovne_KeyUp(object o, KeyEventArgs e) => TextBoxMorfo_slovneChanged();
        /// <summary>
        /// Optional free-text morphology. Unchecking disables the box and clears Model.morfo_slovne
        /// to null.
        /// </summary>
        private void checkBox_textBoxMorfo_slovne_CheckedChanged(object e, System.EventArgs o)
        {
            labelMorfo_slovneError.Visible = textBoxMorfo_slovne.Enabled = checkBox_textBoxMorfo_slovne.Checked;
            if (checkBox_textBoxMorfo_slovne.Checked) { Model.morfo_slovne = textBoxMorfo_slovne.Text; textBoxMorfo_slovne.Select(); }
            else Model.morfo_slovne = null;
        }

        /// <summary>
        /// The morphology method combo has no converter among these helpers. Its checkbox below
        /// stores comboBoxTypedMorfo_metoda.Value directly.
        /// </summary>
        private void comboBoxTypedMorfo_metoda_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedMorfo_metodaChanged();
        private void comboBoxTypedMorfo_metoda_TextChanged(object o, System.EventArgs e) => ComboBoxTypedMorfo_metodaChanged();
        private void checkBox_comboBoxTypedMorfo_metoda_CheckedChanged(object e, System.EventArgs o)
        {
            // Combo-based optional fields use Visible, so the combo disappears entirely when
            // unchecked, unlike text boxes, which are only disabled.
            labelMorfo_metodaError.Visible = comboBoxTypedMorfo_metoda.Visible = checkBox_comboBoxTypedMorfo_metoda.Checked;
            // Checking stores the combo's current Value, which may be whatever was selected before
            // it was hidden.
            if (checkBox_comboBoxTypedMorfo_metoda.Checked) { Model.morfo_metoda = comboBoxTypedMorfo_metoda.Value; comboBoxTypedMorfo_metoda.Select(); }
            else Model.morfo_metoda = null;
        }

        /// <summary>
        /// Morphology codebook rows use the kod/popis mapping. The morphology combo itself has no
        /// checkbox toggle here.
        /// </summary>
        private static TextValue ConvertToValueTextMorfo(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedMorfo_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedMorfoChanged();
        private void comboBoxTypedMorfo_TextChanged(object o, System.EventArgs e) => ComboBoxTypedMorfoChanged();

        private static TextValue ConvertToValueTextGrade(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedGrade_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedGradeChanged();
        private void comboBoxTypedGrade_TextChanged(object o, System.EventArgs e) => ComboBoxTypedGradeChanged();
        /// <summary>
        /// Grade is optional. Its combo and error label appear only while the checkbox is checked,
        /// and Model.grade is null otherwise.
        /// </summary>
        private void checkBox_comboBoxTypedGrade_CheckedChanged(object e, System.EventArgs o)
        {
            labelGradeError.Visible = comboBoxTypedGrade.Visible = checkBox_comboBoxTypedGrade.Checked;
            if (checkBox_comboBoxTypedGrade.Checked) { Model.grade = comboBoxTypedGrade.Value; comboBoxTypedGrade.Select(); }
            else Model.grade = null;
        }

        /// <summary>
        /// The T, N, M and pathological counterparts all read the TNM codebook row type. Each has
        /// its own converter with identical kod/popis mapping.
        /// </summary>
        private static TextValue ConvertToValueTextT(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedT_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedTChanged();
        private void comboBoxTypedT_TextChanged(object o, System.EventArgs e) => ComboBoxTypedTChanged();
        /// <summary>
        /// Unchecking the T field hides the combo and nulls Model.t. A hidden combo keeps its
        /// selection, so re-checking restores it.
        /// </summary>
        private void checkBox_comboBoxTypedT_CheckedChanged(object e, System.EventArgs o)
        {
            labelTError.Visible = comboBoxTypedT.Visible = checkBox_comboBoxTypedT.Checked;
            if (checkBox_comboBoxTypedT.Checked) { Model.t = comboBoxTypedT.Value; comboBoxTypedT.Select(); }
            else Model.t = null;
        }

        private static TextValue ConvertToValueTextN(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedN_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedNChanged();
        private void comboBoxTypedN_TextChanged(object o, System.EventArgs e) => ComboBoxTypedNChanged();
        /// <summary>
        /// Same opt-in rule as T, applied to Model.n.
        /// </summary>
        private void checkBox_comboBoxTypedN_CheckedChanged(object e, System.EventArgs o)
        {
            labelNError.Visible = comboBoxTypedN.Visible = checkBox_comboBoxTypedN.Checked;
            if (checkBox_comboBoxTypedN.Checked) { Model.n = comboBoxTypedN.Value; comboBoxTypedN.Select(); }
            else Model.n = null;
        }

        private static TextValue ConvertToValueTextM(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedM_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedMChanged();
        private void comboBoxTypedM_TextChanged(object o, System.EventArgs e) => ComboBoxTypedMChanged();
        /// <summary>
        /// Same opt-in rule, applied to Model.m.
        /// </summary>
        private void checkBox_comboBoxTypedM_CheckedChanged(object e, System.EventArgs o)
        {
            labelMError.Visible = comboBoxTypedM.Visible = checkBox_comboBoxTypedM.Checked;
            if (checkBox_comboBoxTypedM.Checked) { Model.m = comboBoxTypedM.Value; comboBoxTypedM.Select(); }
            else Model.m = null;
        }

        /// <summary>
        /// Free-text field routed through TextBoxPtnmyChanged on both edit and key release.
        /// </summary>
        private void textBoxPtnmy_TextChanged(object o, System.EventArgs e) => TextBoxPtnmyChanged();
        private void textBoxPtnmy_KeyUp(object o, KeyEventArgs e) => TextBoxPtnmyChanged();
        private void checkBox_textBoxPtnmy_CheckedChanged(object e, System.EventArgs o)
        {
            // Uses Enabled, so the greyed box still shows the old text while the Model field is
            // null.
            labelPtnmyError.Visible = textBoxPtnmy.Enabled = checkBox_textBoxPtnmy.Checked;
            if (checkBox_textBoxPtnmy.Checked) { Model.ptnmy = textBoxPtnmy.Text; textBoxPtnmy.Select(); }
            else Model.ptnmy = null;
        }

        private static TextValue ConvertToValueTextPt(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedPt_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedPtChanged();
        private void comboBoxTypedPt_TextChanged(object o, System.EventArgs e) => ComboBoxTypedPtChanged();
        /// <summary>
        /// The pathological T combo follows the TNM opt-in pattern. Its value lives in Model.pt.
        /// </summary>
        private void checkBox_comboBoxTypedPt_CheckedChanged(object e, System.EventArgs o)
        {
            labelPtError.Visible = comboBoxTypedPt.Visible = checkBox_comboBoxTypedPt.Checked;
            if (checkBox_comboBoxTypedPt.Checked) { Model.pt = comboBoxTypedPt.Value; comboBoxTypedPt.Select(); }
            else Model.pt = null;
        }

        private static TextValue ConvertToValueTextPn(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedPn_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedPnChanged();
        private void comboBoxTypedPn_TextChanged(object o, System.EventArgs e) => ComboBoxTypedPnChanged();
        /// <summary>
        /// Same pattern for Model.pn.
        /// </summary>
        private void checkBox_comboBoxTypedPn_CheckedChanged(object e, System.EventArgs o)
        {
            labelPnError.Visible = comboBoxTypedPn.Visible = checkBox_comboBoxTypedPn.Checked;
            if (checkBox_comboBoxTypedPn.Checked) { Model.pn = comboBoxTypedPn.Value; comboBoxTypedPn.Select(); }
            else Model.pn = null;
        }

        /// <summary>
        /// Numeric text box holding an arbitrary-size integer. Its Value is assigned straight to
        /// Model.pvu, so the control's parsed value is what the Model sees, not the raw text.
        /// </summary>
        private void nullableBigIntegerTextBoxPvu_TextChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxPvuChanged();
        private void nullableBigIntegerTextBoxPvu_KeyUp(object o, KeyEventArgs e) => NullableBigIntegerTextBoxPvuChanged();
        /// <summary>
        /// Unchecking disables the box and nulls Model.pvu. Checking copies the box's current
        /// Value, which may itself be empty if the text does not hold a number.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxPvu_CheckedChanged(object e, System.EventArgs o)
        {
            labelPvuError.Visible = nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked;
            if (checkBox_nullableBigIntegerTextBoxPvu.Checked) { Model.pvu = nullableBigIntegerTextBoxPvu.Value; nullableBigIntegerTextBoxPvu.Select(); }
            else Model.pvu = null;
        }
        private void nullableBigIntegerTextBoxPpu_TextChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxPpuChanged();
        private void nullableBigIntegerTextBoxPpu_KeyUp(object o, KeyEventArgs e) => NullableBigIntegerTextBoxPpuChanged();
        /// <summary>
        /// Mirrors the pvu handler for Model.ppu.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxPpu_CheckedChanged(object e, System.EventArgs o)
        {
            labelPpuError.Visible = nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked;
            if (checkBox_nullableBigIntegerTextBoxPpu.Checked) { Model.ppu = nullableBigIntegerTextBoxPpu.Value; nullableBigIntegerTextBoxPpu.Select(); }
            else Model.ppu = null;
        }

        private static TextValue ConvertToValueTextPsu(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedPsu_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedPsuChanged();
        private void comboBoxTypedPsu_TextChanged(object o, System.EventArgs e) => ComboBoxTypedPsuChanged();
        /// <summary>
        /// Optional combo stored in Model.psu, using the Visible-based hide/show rule.
        /// </summary>
        private void checkBox_comboBoxTypedPsu_CheckedChanged(object e, System.EventArgs o)
        {
            labelPsuError.Visible = comboBoxTypedPsu.Visible = checkBox_comboBoxTypedPsu.Checked;
            if (checkBox_comboBoxTypedPsu.Checked) { Model.psu = comboBoxTypedPsu.Value; comboBoxTypedPsu.Select(); }
            else Model.psu = null;
        }

        private static TextValue ConvertToValueTextPm(ciselnikTNMVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedPm_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedPmChanged();
        private void comboBoxTypedPm_TextChanged(object o, System.EventArgs e) => ComboBoxTypedPmChanged();
        /// <summary>
        /// Optional TNM combo stored in Model.pm.
        /// </summary>
        private void checkBox_comboBoxTypedPm_CheckedChanged(object e, System.EventArgs o)
        {
            labelPmError.Visible = comboBoxTypedPm.Visible = checkBox_comboBoxTypedPm.Checked;
            if (checkBox_comboBoxTypedPm.Checked) { Model.pm = comboBoxTypedPm.Value; comboBoxTypedPm.Select(); }
            else Model.pm = null;
        }

        private static TextValue ConvertToValueTextMetastaze(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedMetastaze_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedMetastazeChanged();
        private void comboBoxTypedMetastaze_TextChanged(object o, System.EventArgs e) => ComboBoxTypedMetastazeChanged();
        /// <summary>
        /// Optional metastasis combo. The Model gets the combo's Value or null.
        /// </summary>
        private void checkBox_comboBoxTypedMetastaze_CheckedChanged(object e, System.EventArgs o)
        {
            labelMetastazeError.Visible = comboBoxTypedMetastaze.Visible = checkBox_comboBoxTypedMetastaze.Checked;
            if (checkBox_comboBoxTypedMetastaze.Checked) { Model.metastaze = comboBoxTypedMetastaze.Value; comboBoxTypedMetastaze.Select(); }
            else Model.metastaze = null;
        }

        private static TextValue ConvertToValueTextTrofoblast(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedTrofoblast_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedTrofoblastChanged();
        private void comboBoxTypedTrofoblast_TextChanged(object o, System.EventArgs e) => ComboBoxTypedTrofoblastChanged();
        /// <summary>
        /// Same opt-in toggle for Model.trofoblast.
        /// </summary>
        private void checkBox_comboBoxTypedTrofoblast_CheckedChanged(object e, System.EventArgs o)
        {
            labelTrofoblastError.Visible = comboBoxTypedTrofoblast.Visible = checkBox_comboBoxTypedTrofoblast.Checked;
            if (checkBox_comboBoxTypedTrofoblast.Checked) { Model.trofoblast = comboBoxTypedTrofoblast.Value; comboBoxTypedTrofoblast.Select(); }
            else Model.trofoblast = null;
        }

        private static TextValue ConvertToValueTextSerove_markery(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedSerove_markery_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedSerove_markeryChanged();
        private void comboBoxTypedSerove_markery_TextChanged(object o, System.EventArgs e) => ComboBoxTypedSerove_markeryChanged();
        /// <summary>
        /// Same opt-in toggle for Model.serove_markery.
        /// </summary>
        private void checkBox_comboBoxTypedSerove_markery_CheckedChanged(object e, System.EventArgs o)
        {
            labelSerove_markeryError.Visible = comboBoxTypedSerove_markery.Visible = checkBox_comboBoxTypedSerove_markery.Checked;
            if (checkBox_comboBoxTypedSerove_markery.Checked) { Model.serove_markery = comboBoxTypedSerove_markery.Value; comboBoxTypedSerove_markery.Select(); }
            else Model.serove_markery = null;
        }

        private static TextValue ConvertToValueTextP16(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedP16_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedP16Changed();
        private void comboBoxTypedP16_TextChanged(object o, System.EventArgs e) => ComboBoxTypedP16Changed();
        /// <summary>
        /// Same opt-in toggle for Model.p16.
        /// </summary>
        private void checkBox_comboBoxTypedP16_CheckedChanged(object e, System.EventArgs o)
        {
            labelP16Error.Visible = comboBoxTypedP16.Visible = checkBox_comboBoxTypedP16.Checked;
            if (checkBox_comboBoxTypedP16.Checked) { Model.p16 = comboBoxTypedP16.Value; comboBoxTypedP16.Select(); }
            else Model.p16 = null;
        }

        /// <summary>
        /// The stage combo has a converter and change routing but no checkbox, so the stage is not
        /// made optional from this file.
        /// </summary>
        private static TextValue ConvertToValueTextStadium(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedStadium_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedStadiumChanged();
        private void comboBoxTypedStadium_TextChanged(object o, System.EventArgs e) => ComboBoxTypedStadiumChanged();

        private static TextValue ConvertToValueTextRozsah(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedRozsah_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedRozsahChanged();
        private void comboBoxTypedRozsah_TextChanged(object o, System.EventArgs e) => ComboBoxTypedRozsahChanged();
        /// <summary>
        /// Extent is optional. Unchecking hides the combo and its error label and nulls
        /// Model.rozsah.
        /// </summary>
        private void checkBox_comboBoxTypedRozsah_CheckedChanged(object e, System.EventArgs o)
        {
            labelRozsahError.Visible = comboBoxTypedRozsah.Visible = checkBox_comboBoxTypedRozsah.Checked;
            if (checkBox_comboBoxTypedRozsah.Checked) { Model.rozsah = comboBoxTypedRozsah.Value; comboBoxTypedRozsah.Select(); }
            else Model.rozsah = null;
        }

        /// <summary>
        /// The physician text box has no opt-in toggle. Its edits reach the Model only through
        /// TextBoxLekarChanged.
        /// </summary>
        private void textBoxLekar_TextChanged(object o, System.EventArgs e) => TextBoxLekarChanged();
        private void textBoxLekar_KeyUp(object o, KeyEventArgs e) => TextBoxLekarChanged();

        private void textBoxPozn_TextChanged(object o, System.EventArgs e) => TextBoxPoznChanged();
        private void textBoxPozn_KeyUp(object o, KeyEventArgs e) => TextBoxPoznChanged();
        /// <summary>
        /// The note field follows the text-box rule: disabled rather than hidden when unchecked,
        /// with Model.pozn set to null.
        /// </summary>
        private void checkBox_textBoxPozn_CheckedChanged(object e, System.EventArgs o)
        {
            labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
            if (checkBox_textBoxPozn.Checked) { Model.pozn = textBoxPozn.Text; textBoxPozn.Select(); }
            else Model.pozn = null;
        }

        /// <summary>
        /// Specific-stage rows come from their own codebook type, but are still mapped kod to Value
        /// and popis to Text.
        /// </summary>
        private static TextValue ConvertToValueTextSpecificke_stadium(ciselnikSpecifickaStadiaVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedSpecificke_stadium_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedSpecificke_stadiumChanged();
        private void comboBoxTypedSpecificke_stadium_TextChanged(object o, System.EventArgs e) => ComboBoxTypedSpecificke_stadiumChanged();
        private void checkBox_comboBoxTypedSpecificke_stadium_CheckedChanged(object e, System.EventArgs o)
        {
            labelSpecificke_stadiumError.Visible = comboBoxTypedSpecificke_stadium.Visible = checkBox_comboBoxTypedSpecificke_stadium.Checked;
            if (checkBox_comboBoxTypedSpecificke_stadium.Checked) { Model.specificke_stadium = comboBoxTypedSpecificke_stadium.Value; comboBoxTypedSpecificke_stadium.Select(); }
            else Model.specificke_stadium = null;
        }

        private void textBoxLecba_novotvaru_TextChanged(object o, System.EventArgs e) => TextBoxLecba_novotvaruChanged();
        private void textBoxLecba_novotvaru_KeyUp(object o, KeyEventArgs e) => TextBoxLecba_novotvaruChanged();
        /// <summary>
        /// Optional free-text treatment field. Checking copies the box's current text into
        /// Model.lecba_novotvaru and focuses the box.
        /// </summary>
        private void checkBox_textBoxLecba_novotvaru_CheckedChanged(object e, System.EventArgs o)
        {
            labelLecba_novotvaruError.Visible = textBoxLecba_novotvaru.Enabled = checkBox_textBoxLecba_novotvaru.Checked;
            if (checkBox_textBoxLecba_novotvaru.Checked) { Model.lecba_novotvaru = textBoxLecba_novotvaru.Text; textBoxLecba_novotvaru.Select(); }
            else Model.lecba_novotvaru = null;
        }

        private static TextValue ConvertToValueTextOdpoved(ciselnikVetaType o) => new TextValue { Value = o.kod, Text = o.popis };
        private void comboBoxTypedOdpoved_SelectedIndexChanged(object o, System.EventArgs e) => ComboBoxTypedOdpovedChanged();
        private void comboBoxTypedOdpoved_TextChanged(object o, System.EventArgs e) => ComboBoxTypedOdpovedChanged();
        /// <summary>
        /// Last optional combo. The response value is stored in Model.odpoved while checked and set
        /// to null when unchecked.
        /// </summary>
        private void checkBox_comboBoxTypedOdpoved_CheckedChanged(object e, System.EventArgs o)
        {
            labelOdpovedError.Visible = comboBoxTypedOdpoved.Visible = checkBox_comboBoxTypedOdpoved.Checked;
            if (checkBox_comboBoxTypedOdpoved.Checked) { Model.odpoved = comboBoxTypedOdpoved.Value; comboBoxTypedOdpoved.Select(); }
            else Model.odpoved = null;
        }
        #endregion Events controler - Code behind
    }
}
