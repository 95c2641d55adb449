/*
 * Copies each edited control's value into the matching field of Model, turning an empty string
 * into null, then shows the matching Model validator's result in the field's error label. Most
 * handlers also tick or clear a companion checkbox according to whether the field now holds a
 * value. Each handler writes Model before updating the checkbox and running validation, so both
 * see the new value.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Dasta4
{
    public partial class UserControlHpnType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Example: clearing the box gives Text "" which stores null, unchecks
        /// checkBox_textBoxAstat, and then validates the now-empty field.
        /// </summary>
        public void TextBoxAstatChanged()
        {
            Model.astat = textBoxAstat.Text == "" ? null : textBoxAstat.Text;
            // The checkbox mirrors presence only: any non-empty text, even whitespace, counts as
            // set.
            checkBox_textBoxAstat.Checked = !(Model.astat == null);
            // The validator is passed as a method group, so the current Model state is what gets
            // checked and its result goes to labelAstatError.
            SetValidationResult(Model.ValidateAstat, labelAstatError);
        }

        public void TextBoxPorus_rzm_poznChanged()
        {
            Model.porus_rzm_pozn = textBoxPorus_rzm_pozn.Text == "" ? null : textBoxPorus_rzm_pozn.Text;
            checkBox_textBoxPorus_rzm_pozn.Checked = !(Model.porus_rzm_pozn == null);
            SetValidationResult(Model.ValidatePorus_rzm_pozn, labelPorus_rzm_poznError);
        }

        public void NullableBigIntegerTextBoxCfrmChanged()
        {
            // The value is taken as-is with no empty-string mapping, because the control already
            // reports its value as nullable; null means no number.
            Model.cfrm = nullableBigIntegerTextBoxCfrm.Value;
            checkBox_nullableBigIntegerTextBoxCfrm.Checked = Model.cfrm != null;
            SetValidationResult(Model.ValidateCfrm, labelCfrmError);
        }

        public void ComboBoxTypedTfrmChanged()
        {
            // Unlike its neighbours, this handler updates no companion checkbox, so only Model and
            // the error label change.
            Model.tfrm = comboBoxTypedTfrm.Value == "" ? null : comboBoxTypedTfrm.Value;
            SetValidationResult(Model.ValidateTfrm, labelTfrmError);
        }

        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            // A combo box with nothing chosen reports "" as its Value, and this is stored as null
            // so the field counts as absent.
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
            checkBox_comboBoxTypedInd_oprav_sd.Checked = !(Model.ind_oprav_sd == null);
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
        }

        public void ComboBoxTypedDiag_pocChanged()
        {
            Model.diag_poc = comboBoxTypedDiag_poc.Value == "" ? null : comboBoxTypedDiag_poc.Value;
            checkBox_comboBoxTypedDiag_poc.Checked = !(Model.diag_poc == null);
            SetValidationResult(Model.ValidateDiag_poc, labelDiag_pocError);
        }

        public void ComboBoxTypedUraz_kodChanged()
        {
            Model.uraz_kod = comboBoxTypedUraz_kod.Value == "" ? null : comboBoxTypedUraz_kod.Value;
            checkBox_comboBoxTypedUraz_kod.Checked = !(Model.uraz_kod == null);
            SetValidationResult(Model.ValidateUraz_kod, labelUraz_kodError);
        }

        public void ComboBoxTypedAlkomlChanged()
        {
            Model.alkoml = comboBoxTypedAlkoml.Value == "" ? null : comboBoxTypedAlkoml.Value;
            checkBox_comboBoxTypedAlkoml.Checked = !(Model.alkoml == null);
            SetValidationResult(Model.ValidateAlkoml, labelAlkomlError);
        }

        public void ComboBoxTypedDiag_konChanged()
        {
            Model.diag_kon = comboBoxTypedDiag_kon.Value == "" ? null : comboBoxTypedDiag_kon.Value;
            checkBox_comboBoxTypedDiag_kon.Checked = !(Model.diag_kon == null);
            SetValidationResult(Model.ValidateDiag_kon, labelDiag_konError);
        }

        public void ComboBoxTypedDiag_zmChanged()
        {
            Model.diag_zm = comboBoxTypedDiag_zm.Value == "" ? null : comboBoxTypedDiag_zm.Value;
            checkBox_comboBoxTypedDiag_zm.Checked = !(Model.diag_zm == null);
            SetValidationResult(Model.ValidateDiag_zm, labelDiag_zmError);
        }

        public void ComboBoxTypedInd_diag_zmChanged()
        {
            Model.ind_diag_zm = comboBoxTypedInd_diag_zm.Value == "" ? null : comboBoxTypedInd_diag_zm.Value;
            checkBox_comboBoxTypedInd_diag_zm.Checked = !(Model.ind_diag_zm == null);
            SetValidationResult(Model.ValidateInd_diag_zm, labelInd_diag_zmError);
        }

        public void ComboBoxTypedUk_duvodChanged()
        {
            Model.uk_duvod = comboBoxTypedUk_duvod.Value == "" ? null : comboBoxTypedUk_duvod.Value;
            checkBox_comboBoxTypedUk_duvod.Checked = !(Model.uk_duvod == null);
            SetValidationResult(Model.ValidateUk_duvod, labelUk_duvodError);
        }

        public void ComboBoxTypedInd_porus_rzmChanged()
        {
            // An empty selection stores null here, which clears
            // checkBox_comboBoxTypedInd_porus_rzm on the next line before validation runs.
            Model.ind_porus_rzm = comboBoxTypedInd_porus_rzm.Value == "" ? null : comboBoxTypedInd_porus_rzm.Value;
            checkBox_comboBoxTypedInd_porus_rzm.Checked = !(Model.ind_porus_rzm == null);
            SetValidationResult(Model.ValidateInd_porus_rzm, labelInd_porus_rzmError);
        }
    }
}
