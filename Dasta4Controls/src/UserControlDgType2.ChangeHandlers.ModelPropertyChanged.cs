/*
 * Keeps the form's editing controls in step with the bound model. When the model raises
 * PropertyChanged, the handler compares the property name against a fixed set of names. On a match
 * it copies that one property's current value from Model into its control and hands the property's
 * validator and error label to SetValidationResult. Text fields are written through TextBox.Text,
 * while typed combo boxes, nullable date pickers and nullable big-integer boxes are written
 * through Value. Only the named property is refreshed, so a change to one field never touches
 * another field's control or label.
 */
using System.ComponentModel ;
using System.Windows.Forms ;
using System.Numerics ;
using obvaRel.Controls ;
using obvaRel.Xsd ;

namespace Dasta4
{
    public partial class UserControlDgType2 : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {

        /// <summary>
        /// Has the PropertyChangedEventHandler signature. The sender o is not read: every value
        /// comes from Model, so the event only says which property to re-read. Dispatch compares
        /// strings with ==, so matching is exact and case-sensitive. For example, "Idzz" matches no
        /// branch, while "idzz" matches the first one.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Checked before any branch reads Model. An event that arrives while Model is null
            // leaves every control and error label as it was.
            if (null == Model)
            {
                return;
            }
            else if (e.PropertyName == "idzz")
            {
                // The textbox shows exactly what the model holds. No formatting or trimming
                // happens on the way in.
                textBoxIdzz.Text = Model.idzz        ;
                // Passes the validator itself, not its result, together with the error label for
                // the same field. That keeps each property's control, validator and label aligned
                // by name.
                SetValidationResult(Model . ValidateIdzz, labelIdzzError);
            }
             else if (e.PropertyName == "hzz")
            {
                // Typed combo boxes take the model value through Value, not through Text or
                // SelectedIndex. The model's type for hzz is carried straight into the control.
                comboBoxTypedHzz.Value = Model.hzz       ;
                SetValidationResult(Model . ValidateHzz, labelHzzError);
            }
             else if (e.PropertyName == "hodd")
            {
                comboBoxTypedHodd.Value = Model.hodd      ;
                SetValidationResult(Model . ValidateHodd, labelHoddError);
            }
             else if (e.PropertyName == "htyp")
            {
                comboBoxTypedHtyp.Value = Model.htyp      ;
                SetValidationResult(Model . ValidateHtyp, labelHtypError);
            }
             else if (e.PropertyName == "hdatum")
            {
                // The date picker receives Model.hdatum as is through Value, and this branch does
                // no conversion.
                nullableDatePickerHdatum.Value = Model.hdatum    ;
                SetValidationResult(Model . ValidateHdatum, labelHdatumError);
            }
             else if (e.PropertyName == "rodcis")
            {
                textBoxRodcis.Text = Model.rodcis      ;
                SetValidationResult(Model . ValidateRodcis, labelRodcisError);
            }
             else if (e.PropertyName == "jmeno")
            {
                textBoxJmeno.Text = Model.jmeno       ;
                SetValidationResult(Model . ValidateJmeno, labelJmenoError);
            }
             else if (e.PropertyName == "prijmeni")
            {
                textBoxPrijmeni.Text = Model.prijmeni    ;
                SetValidationResult(Model . ValidatePrijmeni, labelPrijmeniError);
            }
             else if (e.PropertyName == "pohlavi")
            {
                comboBoxTypedPohlavi.Value = Model.pohlavi    ;
                SetValidationResult(Model . ValidatePohlavi, labelPohlaviError);
            }
             else if (e.PropertyName == "dat_nar")
            {
                // Same pattern as hdatum. The dat_nar picker is assigned straight from the model
                // and then validated against labelDat_narError.
                nullableDatePickerDat_nar.Value = Model.dat_nar    ;
                SetValidationResult(Model . ValidateDat_nar, labelDat_narError);
            }
             else if (e.PropertyName == "obec")
            {
                textBoxObec.Text = Model.obec        ;
                SetValidationResult(Model . ValidateObec, labelObecError);
            }
             else if (e.PropertyName == "cizinec")
            {
                textBoxCizinec.Text = Model.cizinec     ;
                SetValidationResult(Model . ValidateCizinec, labelCizinecError);
            }
             else if (e.PropertyName == "bezdomovec")
            {
                textBoxBezdomovec.Text = Model.bezdomovec  ;
                SetValidationResult(Model . ValidateBezdomovec, labelBezdomovecError);
            }
             else if (e.PropertyName == "zeme")
            {
                comboBoxTypedZeme.Value = Model.zeme      ;
                SetValidationResult(Model . ValidateZeme, labelZemeError);
            }
             else if (e.PropertyName == "dat_dg")
            {
                // dat_dg follows the same date-picker path, with its own validator and error
                // label.
                nullableDatePickerDat_dg.Value = Model.dat_dg     ;
                SetValidationResult(Model . ValidateDat_dg, labelDat_dgError);
            }
             else if (e.PropertyName == "lateralita")
            {
                comboBoxTypedLateralita.Value = Model.lateralita   ;
                SetValidationResult(Model . ValidateLateralita, labelLateralitaError);
            }
             else if (e.PropertyName == "dg_nov_slovne")
            {
                // The free-text dg_nov_slovne field is refreshed separately from the dg_nov combo
                // box in the next branch. A change to one leaves the other's control and label
                // alone.
                textBoxDg_nov_slovne.Text = Model.dg_nov_slovne  ;
                SetValidationResult(Model . ValidateDg_nov_slovne, labelDg_nov_slovneError);
            }
             else if (e.PropertyName == "dg_nov")
            {
                comboBoxTypedDg_nov.Value = Model.dg_nov     ;
                SetValidationResult(Model . ValidateDg_nov, labelDg_novError);
            }
             else if (e.PropertyName == "topo")
            {
                comboBoxTypedTopo.Value = Model.topo       ;
                SetValidationResult(Model . ValidateTopo, labelTopoError);
            }
             else if (e.PropertyName == "morfo_slovne")
            {
                // morfo_slovne, morfo_metoda and morfo are three separate properties, each with
                // its own branch. Changing one re-validates only that one.
                textBoxMorfo_slovne.Text = Model.morfo_slovne  ;
                SetValidationResult(Model . ValidateMorfo_slovne, labelMorfo_slovneError);
            }
             else if (e.PropertyName == "morfo_metoda")
            {
                comboBoxTypedMorfo_metoda.Value = Model.morfo_metoda;
                SetValidationResult(Model . ValidateMorfo_metoda, labelMorfo_metodaError);
            }
             else if (e.PropertyName == "morfo")
            {
                comboBoxTypedMorfo.Value = Model.morfo      ;
                SetValidationResult(Model . ValidateMorfo, labelMorfoError);
            }
             else if (e.PropertyName == "grade")
            {
                comboBoxTypedGrade.Value = Model.grade      ;
                SetValidationResult(Model . ValidateGrade, labelGradeError);
            }
             else if (e.PropertyName == "t")
            {
                // The short names t, n and m are matched literally like every other name. Each
                // maps to its own typed combo box and error label.
                comboBoxTypedT.Value = Model.t        ;
                SetValidationResult(Model . ValidateT, labelTError);
            }
             else if (e.PropertyName == "n")
            {
                comboBoxTypedN.Value = Model.n        ;
                SetValidationResult(Model . ValidateN, labelNError);
            }
             else if (e.PropertyName == "m")
            {
                comboBoxTypedM.Value = Model.m        ;
                SetValidationResult(Model . ValidateM, labelMError);
            }
             else if (e.PropertyName == "ptnmy")
            {
                // ptnmy is a text field even though its neighbours pt and pn use combo boxes. Its
                // value goes through Text.
                textBoxPtnmy.Text = Model.ptnmy      ;
                SetValidationResult(Model . ValidatePtnmy, labelPtnmyError);
            }
             else if (e.PropertyName == "pt")
            {
                comboBoxTypedPt.Value = Model.pt       ;
                SetValidationResult(Model . ValidatePt, labelPtError);
            }
             else if (e.PropertyName == "pn")
            {
                comboBoxTypedPn.Value = Model.pn       ;
                SetValidationResult(Model . ValidatePn, labelPnError);
            }
             else if (e.PropertyName == "pvu")
            {
                // The big-integer textbox takes the model's pvu value through Value. This is where
                // the System.Numerics import comes into play.
                nullableBigIntegerTextBoxPvu.Value = Model.pvu      ;
                SetValidationResult(Model . ValidatePvu, labelPvuError);
            }
             else if (e.PropertyName == "ppu")
            {
                // ppu uses the same big-integer control type and assignment as pvu.
                nullableBigIntegerTextBoxPpu.Value = Model.ppu      ;
                SetValidationResult(Model . ValidatePpu, labelPpuError);
            }
             else if (e.PropertyName == "psu")
            {
                comboBoxTypedPsu.Value = Model.psu      ;
                SetValidationResult(Model . ValidatePsu, labelPsuError);
            }
             else if (e.PropertyName == "pm")
            {
                comboBoxTypedPm.Value = Model.pm       ;
                SetValidationResult(Model . ValidatePm, labelPmError);
            }
             else if (e.PropertyName == "metastaze")
            {
                comboBoxTypedMetastaze.Value = Model.metastaze  ;
                SetValidationResult(Model . ValidateMetastaze, labelMetastazeError);
            }
             else if (e.PropertyName == "trofoblast")
            {
                comboBoxTypedTrofoblast.Value = Model.trofoblast ;
                SetValidationResult(Model . ValidateTrofoblast, labelTrofoblastError);
            }
             else if (e.PropertyName == "serove_markery")
            {
                comboBoxTypedSerove_markery.Value = Model.serove_markery;
                SetValidationResult(Model . ValidateSerove_markery, labelSerove_markeryError);
            }
             else if (e.PropertyName == "p16")
            {
                comboBoxTypedP16.Value = Model.p16       ;
                SetValidationResult(Model . ValidateP16, labelP16Error);
            }
             else if (e.PropertyName == "stadium")
            {
                // stadium and specificke_stadium are distinct names with distinct controls. A
                // notification for one does not refresh the other.
                comboBoxTypedStadium.Value = Model.stadium   ;
                SetValidationResult(Model . ValidateStadium, labelStadiumError);
            }
             else if (e.PropertyName == "rozsah")
            {
                comboBoxTypedRozsah.Value = Model.rozsah    ;
                SetValidationResult(Model . ValidateRozsah, labelRozsahError);
            }
             else if (e.PropertyName == "lekar")
            {
                textBoxLekar.Text = Model.lekar       ;
                SetValidationResult(Model . ValidateLekar, labelLekarError);
            }
             else if (e.PropertyName == "pozn")
            {
                // pozn is handled like every other text field. Text is replaced wholesale and its
                // validator is re-run.
                textBoxPozn.Text = Model.pozn        ;
                SetValidationResult(Model . ValidatePozn, labelPoznError);
            }
             else if (e.PropertyName == "specificke_stadium")
            {
                comboBoxTypedSpecificke_stadium.Value = Model.specificke_stadium;
                SetValidationResult(Model . ValidateSpecificke_stadium, labelSpecificke_stadiumError);
            }
             else if (e.PropertyName == "lecba_novotvaru")
            {
                // lecba_novotvaru is copied into its textbox like the other text fields and
                // validated against its own label.
                textBoxLecba_novotvaru.Text = Model.lecba_novotvaru;
                SetValidationResult(Model . ValidateLecba_novotvaru, labelLecba_novotvaruError);
            }
             else if (e.PropertyName == "odpoved")
            {
                // This is the last name tested. Any PropertyName not listed above, including null
                // or an empty string, falls through every branch. No control or error label
                // changes for it.
                comboBoxTypedOdpoved.Value = Model.odpoved    ;
                SetValidationResult(Model . ValidateOdpoved, labelOdpovedError);
            }
}
	}
}
