/*
 * Each handler copies one editor's value into the matching Model field, stores null instead of an
 * empty string, and then refreshes the UI around that field. Most handlers also check a companion
 * checkbox when the field holds a value and clear it when it is null. Every handler ends by
 * passing the field's validation method on Model, together with that field's error label, to
 * SetValidationResult. The model is written first, so both the checkbox and the validation see the
 * new value.
 */
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControl_ipType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {

        /// <summary>
        /// Empty text becomes null, so the model never keeps "" for a cleared field. For example,
        /// clearing the box sets rodcis to null and unchecks checkBox_textBoxRodcis, while typing
        /// "a" stores "a" and checks it. Model.ValidateRodcis is passed as a method group bound to
        /// the current Model, which already holds the updated value.
        /// </summary>
        public void TextBoxRodcisChanged() {
            Model.rodcis = textBoxRodcis.Text == "" ? null : textBoxRodcis.Text;
            checkBox_textBoxRodcis.Checked = Model.rodcis != null;
            SetValidationResult(Model.ValidateRodcis, labelRodcisError);
        }


        public void TextBoxRipChanged() {
            Model.rip = textBoxRip.Text == "" ? null : textBoxRip.Text;
            checkBox_textBoxRip.Checked = Model.rip != null;
            SetValidationResult(Model.ValidateRip, labelRipError);
        }
    

        public void TextBoxJmenoChanged() {
            Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
            checkBox_textBoxJmeno.Checked = Model.jmeno != null;
            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
        }


        /// <summary>
        /// This handler has no companion checkbox, so it only updates the model and the validation
        /// label.
        /// </summary>
        public void TextBoxPrijmeniChanged() {
            Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
        }


        public void TextBoxTitul_predChanged() {
            Model.titul_pred = textBoxTitul_pred.Text == "" ? null : textBoxTitul_pred.Text;
            checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
            SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
        }


        public void TextBoxTitul_zaChanged() {
            Model.titul_za = textBoxTitul_za.Text == "" ? null : textBoxTitul_za.Text;
            checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
            SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
        }


        public void TextBoxMisto_narChanged() {
            Model.misto_nar = textBoxMisto_nar.Text == "" ? null : textBoxMisto_nar.Text;
            checkBox_textBoxMisto_nar.Checked = Model.misto_nar != null;
            SetValidationResult(Model.ValidateMisto_nar, labelMisto_narError);
        }


        public void TextBoxStat_prisChanged() {
            Model.stat_pris = textBoxStat_pris.Text == "" ? null : textBoxStat_pris.Text;
            checkBox_textBoxStat_pris.Checked = Model.stat_pris != null;
            SetValidationResult(Model.ValidateStat_pris, labelStat_prisError);
        }


        /// <summary>
        /// Combo handlers read the control's Value rather than Text, but apply the same rule: an
        /// empty Value is stored as null and leaves the checkbox unchecked.
        /// </summary>
        public void ComboBoxTypedSexChanged() {
            Model.sex = comboBoxTypedSex.Value == "" ? null : comboBoxTypedSex.Value;
            checkBox_comboBoxTypedSex.Checked = Model.sex != null;
            SetValidationResult(Model.ValidateSex, labelSexError);
        }


        public void ComboBoxTypedSex_klinChanged() {
            Model.sex_klin = comboBoxTypedSex_klin.Value == "" ? null : comboBoxTypedSex_klin.Value;
            checkBox_comboBoxTypedSex_klin.Checked = Model.sex_klin != null;
            SetValidationResult(Model.ValidateSex_klin, labelSex_klinError);
        }


        public void TextBoxRod_prijmChanged() {
            Model.rod_prijm = textBoxRod_prijm.Text == "" ? null : textBoxRod_prijm.Text;
            checkBox_textBoxRod_prijm.Checked = Model.rod_prijm != null;
            SetValidationResult(Model.ValidateRod_prijm, labelRod_prijmError);
        }


        public void TextBoxJine_iduChanged() {
            Model.jine_idu = textBoxJine_idu.Text == "" ? null : textBoxJine_idu.Text;
            checkBox_textBoxJine_idu.Checked = Model.jine_idu != null;
            SetValidationResult(Model.ValidateJine_idu, labelJine_iduError);
        }


        public void ComboBoxTypedTyp_sdelChanged() {
            Model.typ_sdel = comboBoxTypedTyp_sdel.Value == "" ? null : comboBoxTypedTyp_sdel.Value;
            checkBox_comboBoxTypedTyp_sdel.Checked = Model.typ_sdel != null;
            SetValidationResult(Model.ValidateTyp_sdel, labelTyp_sdelError);
        }


        /// <summary>
        /// Any non-empty Value checks the checkbox, whether or not the validator accepts it
        /// afterwards.
        /// </summary>
        public void ComboBoxTypedDuvernostChanged() {
            Model.duvernost = comboBoxTypedDuvernost.Value == "" ? null : comboBoxTypedDuvernost.Value;
            checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
            SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
        }


        /// <summary>
        /// Like the prijmeni handler, this one has no companion checkbox, so a cleared field
        /// changes only the model and the error label.
        /// </summary>
        public void TextBoxId_pacChanged() {
            Model.id_pac = textBoxId_pac.Text == "" ? null : textBoxId_pac.Text;
            SetValidationResult(Model.ValidateId_pac, labelId_pacError);
        }


        /// <summary>
        /// This is the last field handler, and it follows the same order as the others: assign the
        /// model, sync the checkbox, then validate.
        /// </summary>
        public void ComboBoxTypedTyp_id_pacChanged() {
            Model.typ_id_pac = comboBoxTypedTyp_id_pac.Value == "" ? null : comboBoxTypedTyp_id_pac.Value;
            checkBox_comboBoxTypedTyp_id_pac.Checked = Model.typ_id_pac != null;
            SetValidationResult(Model.ValidateTyp_id_pac, labelTyp_id_pacError);
        }
    
    }
}
