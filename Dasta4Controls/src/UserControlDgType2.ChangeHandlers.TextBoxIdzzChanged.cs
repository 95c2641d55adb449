/*
 * Copies each input control's value into the matching field of Model and then re-runs that field's
 * validation, with one public handler per field. Text boxes and most typed combo boxes turn an
 * empty string into null, so blanking an input clears the field. Date pickers and big-integer
 * boxes pass their Value through unchanged, and the Dg_stan combo is cast to its typed value. For
 * many fields a paired checkbox is ticked exactly when the model field is non-null. Each handler
 * assigns to the model before calling SetValidationResult, so the validation method it passes in
 * sees the new value, and the matching error label is passed along with it.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Windows.Forms;
namespace Dasta4
{
    /// <summary>UserControl performs data binding to urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType in a way that all changes
    /// in UI are written to the object and at the same time to validator object and output to UI.</summary>
    public partial class UserControlDgType2 : UserControlBaseWithCtx<Ctx>
    {
		/// <summary>Handles TextChanged event for textBoxIdzz.</summary>
		public void TextBoxIdzzChanged()
		{
			// Blank text is stored as null, not as an empty string, so clearing the box removes
			// idzz. Whitespace such as " " is not blank by this test and is kept exactly as typed.
			Model.idzz = textBoxIdzz.Text == "" ? null : textBoxIdzz.Text;
			// This must follow the assignment: ValidateIdzz is handed over as a method, and it
			// checks what Model holds at the time it runs.
			SetValidationResult(Model.ValidateIdzz, labelIdzzError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedHzz.</summary>
		public void ComboBoxTypedHzzChanged()
		{
			// A combo Value equal to "" counts as no selection and becomes null; any other value
			// goes into hzz unchanged.
			Model.hzz = comboBoxTypedHzz.Value == "" ? null : comboBoxTypedHzz.Value;
			SetValidationResult(Model.ValidateHzz, labelHzzError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedHodd.</summary>
		public void ComboBoxTypedHoddChanged()
		{
			// This follows the same empty-to-null rule as the other typed combos. hodd has no
			// paired checkbox, so only the model and labelHoddError are involved.
			Model.hodd = comboBoxTypedHodd.Value == "" ? null : comboBoxTypedHodd.Value;
			SetValidationResult(Model.ValidateHodd, labelHoddError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedHtyp.</summary>
		public void ComboBoxTypedHtypChanged()
		{
			Model.htyp = comboBoxTypedHtyp.Value == "" ? null : comboBoxTypedHtyp.Value;
			SetValidationResult(Model.ValidateHtyp, labelHtypError);
		}

		/// <summary>Handles ValueChanged event for nullableDatePickerHdatum.</summary>
		public void NullableDatePickerHdatumChanged()
		{
			// The picker's Value is copied as is, with no empty-string test, so whatever it holds,
			// including null, becomes hdatum.
			Model.hdatum = nullableDatePickerHdatum.Value;
			// Read back from the model after the assignment, so the checkbox shows what was
			// actually stored: a cleared picker unticks it and any date ticks it.
			checkBox_nullableDatePickerHdatum.Checked = Model.hdatum != null;
			SetValidationResult(Model.ValidateHdatum, labelHdatumError);
		}

		/// <summary>Handles TextChanged event for textBoxRodcis.</summary>
		public void TextBoxRodcisChanged()
		{
			// The empty-to-null mapping is the only conversion here; rodcis receives the text as
			// typed, and any checking of it is left to ValidateRodcis.
			Model.rodcis = textBoxRodcis.Text == "" ? null : textBoxRodcis.Text;
			SetValidationResult(Model.ValidateRodcis, labelRodcisError);
		}

		/// <summary>Handles TextChanged event for textBoxJmeno.</summary>
		public void TextBoxJmenoChanged()
		{
			// For example, typing "A" stores "A", and deleting back to "" stores null.
			Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
			// This follows the model, not the box, so in the example above it is ticked for "A"
			// and unticked once the text is empty again.
			checkBox_textBoxJmeno.Checked = Model.jmeno != null;
			SetValidationResult(Model.ValidateJmeno, labelJmenoError);
		}

		/// <summary>Handles TextChanged event for textBoxPrijmeni.</summary>
		public void TextBoxPrijmeniChanged()
		{
			Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
			checkBox_textBoxPrijmeni.Checked = Model.prijmeni != null;
			SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedPohlavi.</summary>
		public void ComboBoxTypedPohlaviChanged()
		{
			// An empty combo value clears pohlavi to null; there is no checkbox to update for this
			// field.
			Model.pohlavi = comboBoxTypedPohlavi.Value == "" ? null : comboBoxTypedPohlavi.Value;
			SetValidationResult(Model.ValidatePohlavi, labelPohlaviError);
		}

		/// <summary>Handles ValueChanged event for nullableDatePickerDat_nar.</summary>
		public void NullableDatePickerDat_narChanged()
		{
			// As with the other date pickers, the nullable Value goes straight into dat_nar.
			Model.dat_nar = nullableDatePickerDat_nar.Value;
			// The tick tracks whether dat_nar now holds a date.
			checkBox_nullableDatePickerDat_nar.Checked = Model.dat_nar != null;
			SetValidationResult(Model.ValidateDat_nar, labelDat_narError);
		}

		/// <summary>Handles TextChanged event for textBoxObec.</summary>
		public void TextBoxObecChanged()
		{
			Model.obec = textBoxObec.Text == "" ? null : textBoxObec.Text;
			SetValidationResult(Model.ValidateObec, labelObecError);
		}

		/// <summary>Handles TextChanged event for textBoxCizinec.</summary>
		public void TextBoxCizinecChanged()
		{
			// cizinec takes the free text, or null when the box is emptied.
			Model.cizinec = textBoxCizinec.Text == "" ? null : textBoxCizinec.Text;
			// The paired checkbox is set from the stored value, so it reflects the empty-to-null
			// rule, not the raw text.
			checkBox_textBoxCizinec.Checked = Model.cizinec != null;
			SetValidationResult(Model.ValidateCizinec, labelCizinecError);
		}

		/// <summary>Handles TextChanged event for textBoxBezdomovec.</summary>
		public void TextBoxBezdomovecChanged()
		{
			Model.bezdomovec = textBoxBezdomovec.Text == "" ? null : textBoxBezdomovec.Text;
			checkBox_textBoxBezdomovec.Checked = Model.bezdomovec != null;
			SetValidationResult(Model.ValidateBezdomovec, labelBezdomovecError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedZeme.</summary>
		public void ComboBoxTypedZemeChanged()
		{
			// zeme is cleared to null on an empty selection; no checkbox is involved.
			Model.zeme = comboBoxTypedZeme.Value == "" ? null : comboBoxTypedZeme.Value;
			SetValidationResult(Model.ValidateZeme, labelZemeError);
		}

		/// <summary>Handles ValueChanged event for nullableDatePickerDat_dg.</summary>
		public void NullableDatePickerDat_dgChanged()
		{
			// The diagnosis date is copied directly from the picker, null included.
			Model.dat_dg = nullableDatePickerDat_dg.Value;
			// A cleared picker unticks this box and a chosen date ticks it.
			checkBox_nullableDatePickerDat_dg.Checked = Model.dat_dg != null;
			SetValidationResult(Model.ValidateDat_dg, labelDat_dgError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedLateralita.</summary>
		public void ComboBoxTypedLateralitaChanged()
		{
			Model.lateralita = comboBoxTypedLateralita.Value == "" ? null : comboBoxTypedLateralita.Value;
			SetValidationResult(Model.ValidateLateralita, labelLateralitaError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedDg_stan.</summary>
		public void ComboBoxTypedDg_stanChanged()
		{
			// Unlike the other combo handlers, Value is cast to dgstanType with no empty-string
			// test, so dg_stan gets the selection directly in that type.
			Model.dg_stan = (urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType)comboBoxTypedDg_stan.Value;
			// Validation runs on the cast value just stored.
			SetValidationResult(Model.ValidateDg_stan, labelDg_stanError);
		}

		/// <summary>Handles TextChanged event for textBoxDg_nov_slovne.</summary>
		public void TextBoxDg_nov_slovneChanged()
		{
			// Empty text clears dg_nov_slovne to null; this field has no paired checkbox.
			Model.dg_nov_slovne = textBoxDg_nov_slovne.Text == "" ? null : textBoxDg_nov_slovne.Text;
			SetValidationResult(Model.ValidateDg_nov_slovne, labelDg_nov_slovneError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedDg_nov.</summary>
		public void ComboBoxTypedDg_novChanged()
		{
			// A "" selection becomes null before ValidateDg_nov runs.
			Model.dg_nov = comboBoxTypedDg_nov.Value == "" ? null : comboBoxTypedDg_nov.Value;
			SetValidationResult(Model.ValidateDg_nov, labelDg_novError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedTopo.</summary>
		public void ComboBoxTypedTopoChanged()
		{
			// topo follows the plain combo pattern: null on "", otherwise the value, and then
			// validation.
			Model.topo = comboBoxTypedTopo.Value == "" ? null : comboBoxTypedTopo.Value;
			SetValidationResult(Model.ValidateTopo, labelTopoError);
		}

		/// <summary>Handles TextChanged event for textBoxMorfo_slovne.</summary>
		public void TextBoxMorfo_slovneChanged()
		{
			// Empty text becomes null, so the checkbox below can use a plain null check.
			Model.morfo_slovne = textBoxMorfo_slovne.Text == "" ? null : textBoxMorfo_slovne.Text;
			// Ticked only while morfo_slovne holds text.
			checkBox_textBoxMorfo_slovne.Checked = Model.morfo_slovne != null;
			SetValidationResult(Model.ValidateMorfo_slovne, labelMorfo_slovneError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedMorfo_metoda.</summary>
		public void ComboBoxTypedMorfo_metodaChanged()
		{
			// Combo fields with a checkbox work like text fields: a selection is stored and ticks
			// the box, and "" stores null and unticks it.
			Model.morfo_metoda = comboBoxTypedMorfo_metoda.Value == "" ? null : comboBoxTypedMorfo_metoda.Value;
			checkBox_comboBoxTypedMorfo_metoda.Checked = Model.morfo_metoda != null;
			SetValidationResult(Model.ValidateMorfo_metoda, labelMorfo_metodaError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedMorfo.</summary>
		public void ComboBoxTypedMorfoChanged()
		{
			// morfo is stored without a checkbox update.
			Model.morfo = comboBoxTypedMorfo.Value == "" ? null : comboBoxTypedMorfo.Value;
			SetValidationResult(Model.ValidateMorfo, labelMorfoError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedGrade.</summary>
		public void ComboBoxTypedGradeChanged()
		{
			Model.grade = comboBoxTypedGrade.Value == "" ? null : comboBoxTypedGrade.Value;
			// This mirrors whether a grade is now selected.
			checkBox_comboBoxTypedGrade.Checked = Model.grade != null;
			SetValidationResult(Model.ValidateGrade, labelGradeError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedT.</summary>
		public void ComboBoxTypedTChanged()
		{
			Model.t = comboBoxTypedT.Value == "" ? null : comboBoxTypedT.Value;
			// For example, choosing a value stores it in t and ticks this box, and an empty value
			// gives null and unticks it.
			checkBox_comboBoxTypedT.Checked = Model.t != null;
			SetValidationResult(Model.ValidateT, labelTError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedN.</summary>
		public void ComboBoxTypedNChanged()
		{
			Model.n = comboBoxTypedN.Value == "" ? null : comboBoxTypedN.Value;
			// This mirrors whether n holds a value.
			checkBox_comboBoxTypedN.Checked = Model.n != null;
			SetValidationResult(Model.ValidateN, labelNError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedM.</summary>
		public void ComboBoxTypedMChanged()
		{
			Model.m = comboBoxTypedM.Value == "" ? null : comboBoxTypedM.Value;
			// This mirrors whether m holds a value.
			checkBox_comboBoxTypedM.Checked = Model.m != null;
			SetValidationResult(Model.ValidateM, labelMError);
		}

		/// <summary>Handles TextChanged event for textBoxPtnmy.</summary>
		public void TextBoxPtnmyChanged()
		{
			// Empty text clears ptnmy, and the checkbox below then unticks.
			Model.ptnmy = textBoxPtnmy.Text == "" ? null : textBoxPtnmy.Text;
			checkBox_textBoxPtnmy.Checked = Model.ptnmy != null;
			SetValidationResult(Model.ValidatePtnmy, labelPtnmyError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedPt.</summary>
		public void ComboBoxTypedPtChanged()
		{
			// pt is treated like the other optional combos: null on "", with its checkbox
			// following.
			Model.pt = comboBoxTypedPt.Value == "" ? null : comboBoxTypedPt.Value;
			checkBox_comboBoxTypedPt.Checked = Model.pt != null;
			SetValidationResult(Model.ValidatePt, labelPtError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedPn.</summary>
		public void ComboBoxTypedPnChanged()
		{
			// pn is treated the same way as pt.
			Model.pn = comboBoxTypedPn.Value == "" ? null : comboBoxTypedPn.Value;
			checkBox_comboBoxTypedPn.Checked = Model.pn != null;
			SetValidationResult(Model.ValidatePn, labelPnError);
		}

		/// <summary>Handles ValueChanged event for nullableBigIntegerTextBoxPvu.</summary>
		public void NullableBigIntegerTextBoxPvuChanged()
		{
			// The big-integer box's nullable Value is stored directly; when no number is entered,
			// pvu becomes null.
			Model.pvu = nullableBigIntegerTextBoxPvu.Value;
			// Ticked only when a number is stored in pvu.
			checkBox_nullableBigIntegerTextBoxPvu.Checked = Model.pvu != null;
			SetValidationResult(Model.ValidatePvu, labelPvuError);
		}

		/// <summary>Handles ValueChanged event for nullableBigIntegerTextBoxPpu.</summary>
		public void NullableBigIntegerTextBoxPpuChanged()
		{
			// ppu is handled like pvu: a direct copy, null when empty.
			Model.ppu = nullableBigIntegerTextBoxPpu.Value;
			// This follows ppu, not the box text.
			checkBox_nullableBigIntegerTextBoxPpu.Checked = Model.ppu != null;
			SetValidationResult(Model.ValidatePpu, labelPpuError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedPsu.</summary>
		public void ComboBoxTypedPsuChanged()
		{
			// A "" selection clears psu.
			Model.psu = comboBoxTypedPsu.Value == "" ? null : comboBoxTypedPsu.Value;
			checkBox_comboBoxTypedPsu.Checked = Model.psu != null;
			SetValidationResult(Model.ValidatePsu, labelPsuError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedPm.</summary>
		public void ComboBoxTypedPmChanged()
		{
			// pm takes the selected value, or null when empty.
			Model.pm = comboBoxTypedPm.Value == "" ? null : comboBoxTypedPm.Value;
			checkBox_comboBoxTypedPm.Checked = Model.pm != null;
			SetValidationResult(Model.ValidatePm, labelPmError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedMetastaze.</summary>
		public void ComboBoxTypedMetastazeChanged()
		{
			// A "" selection clears metastaze, and the checkbox below follows the stored value.
			Model.metastaze = comboBoxTypedMetastaze.Value == "" ? null : comboBoxTypedMetastaze.Value;
			checkBox_comboBoxTypedMetastaze.Checked = Model.metastaze != null;
			SetValidationResult(Model.ValidateMetastaze, labelMetastazeError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedTrofoblast.</summary>
		public void ComboBoxTypedTrofoblastChanged()
		{
			// trofoblast follows the same rule as metastaze.
			Model.trofoblast = comboBoxTypedTrofoblast.Value == "" ? null : comboBoxTypedTrofoblast.Value;
			checkBox_comboBoxTypedTrofoblast.Checked = Model.trofoblast != null;
			SetValidationResult(Model.ValidateTrofoblast, labelTrofoblastError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedSerove_markery.</summary>
		public void ComboBoxTypedSerove_markeryChanged()
		{
			// An empty selection clears serove_markery to null.
			Model.serove_markery = comboBoxTypedSerove_markery.Value == "" ? null : comboBoxTypedSerove_markery.Value;
			checkBox_comboBoxTypedSerove_markery.Checked = Model.serove_markery != null;
			SetValidationResult(Model.ValidateSerove_markery, labelSerove_markeryError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedP16.</summary>
		public void ComboBoxTypedP16Changed()
		{
			// An empty selection clears p16 to null.
			Model.p16 = comboBoxTypedP16.Value == "" ? null : comboBoxTypedP16.Value;
			checkBox_comboBoxTypedP16.Checked = Model.p16 != null;
			SetValidationResult(Model.ValidateP16, labelP16Error);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedStadium.</summary>
		public void ComboBoxTypedStadiumChanged()
		{
			// stadium has no paired checkbox; only the model and labelStadiumError are updated.
			Model.stadium = comboBoxTypedStadium.Value == "" ? null : comboBoxTypedStadium.Value;
			SetValidationResult(Model.ValidateStadium, labelStadiumError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedRozsah.</summary>
		public void ComboBoxTypedRozsahChanged()
		{
			// rozsah becomes null on an empty selection, and the checkbox below unticks.
			Model.rozsah = comboBoxTypedRozsah.Value == "" ? null : comboBoxTypedRozsah.Value;
			checkBox_comboBoxTypedRozsah.Checked = Model.rozsah != null;
			SetValidationResult(Model.ValidateRozsah, labelRozsahError);
		}

		/// <summary>Handles TextChanged event for textBoxLekar.</summary>
		public void TextBoxLekarChanged()
		{
			// lekar takes the text, or null when empty; no checkbox is involved.
			Model.lekar = textBoxLekar.Text == "" ? null : textBoxLekar.Text;
			SetValidationResult(Model.ValidateLekar, labelLekarError);
		}

		/// <summary>Handles TextChanged event for textBoxPozn.</summary>
		public void TextBoxPoznChanged()
		{
			// Emptying the note clears pozn, and the checkbox below unticks.
			Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
			checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedSpecificke_stadium.</summary>
		public void ComboBoxTypedSpecificke_stadiumChanged()
		{
			// An empty selection stores null and unticks this field's checkbox.
			Model.specificke_stadium = comboBoxTypedSpecificke_stadium.Value == "" ? null : comboBoxTypedSpecificke_stadium.Value;
			checkBox_comboBoxTypedSpecificke_stadium.Checked = Model.specificke_stadium != null;
			SetValidationResult(Model.ValidateSpecificke_stadium, labelSpecificke_stadiumError);
		}

		/// <summary>Handles TextChanged event for textBoxLecba_novotvaru.</summary>
		public void TextBoxLecba_novotvaruChanged()
		{
			// lecba_novotvaru is null when the box is empty, which drives both the checkbox and
			// the validation.
			Model.lecba_novotvaru = textBoxLecba_novotvaru.Text == "" ? null : textBoxLecba_novotvaru.Text;
			checkBox_textBoxLecba_novotvaru.Checked = Model.lecba_novotvaru != null;
			SetValidationResult(Model.ValidateLecba_novotvaru, labelLecba_novotvaruError);
		}

		/// <summary>Handles SelectedObjectChanged event for comboBoxTypedOdpoved.</summary>
		public void ComboBoxTypedOdpovedChanged()
		{
			// The last combo follows the same order as the rest: store the value with "" as null,
			// set the checkbox from the model, then validate.
			Model.odpoved = comboBoxTypedOdpoved.Value == "" ? null : comboBoxTypedOdpoved.Value;
			checkBox_comboBoxTypedOdpoved.Checked = Model.odpoved != null;
			SetValidationResult(Model.ValidateOdpoved, labelOdpovedError);
		}
    }
}
