/*
 * Each handler copies one input control's value into the matching field of Model, turning an empty
 * string into null, then sets the paired checkbox from whether that field is now non-null. It then
 * passes the field's validate method and error label to SetValidationResult. Model must be updated
 * first, because both the checkbox and the validation read the new field value. Missing XML-doc
 * warnings are silenced for the whole file.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System.Xml.Serialization;
    using obvaRel.Xsd;

    public partial class UserControlVrkType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Handlers are public and take no arguments, so they can be called directly as well as
        /// wired to change events.
        /// </summary>
        public void TextBoxVrmahnChanged()
        {
            // Only the exact empty string becomes null. For example, a single space is stored as "
            // " and counts as a value.
            Model.vrmahn = textBoxVrmahn.Text == "" ? null : textBoxVrmahn.Text;
            // The checkbox mirrors the model, not the text box. For example, clearing the box
            // gives vrmahn null, so the checkbox is unchecked.
            checkBox_textBoxVrmahn.Checked = Model.vrmahn != null;

            // Validation runs after every change, including a change to null, so a required field
            // can report its error as soon as it is cleared.
            SetValidationResult(Model.ValidateVrmahn, labelVrmahnError);
        }

        public void TextBoxVrmlpnChanged()
        {
            Model.vrmlpn = textBoxVrmlpn.Text == "" ? null : textBoxVrmlpn.Text;
            checkBox_textBoxVrmlpn.Checked = Model.vrmlpn != null;

            SetValidationResult(Model.ValidateVrmlpn, labelVrmlpnError);
        }

        public void TextBoxVrmzhlChanged()
        {
            Model.vrmzhl = textBoxVrmzhl.Text == "" ? null : textBoxVrmzhl.Text;
            checkBox_textBoxVrmzhl.Checked = Model.vrmzhl != null;

            SetValidationResult(Model.ValidateVrmzhl, labelVrmzhlError);
        }

        public void ComboBoxTypedSystspec_kodChanged()
        {
            // Typed combo boxes are read through Value rather than Text. The same empty-to-null
            // rule applies to the selected value.
            Model.systspec_kod = comboBoxTypedSystspec_kod.Value == "" ? null : comboBoxTypedSystspec_kod.Value;
            checkBox_comboBoxTypedSystspec_kod.Checked = Model.systspec_kod != null;

            SetValidationResult(Model.ValidateSystspec_kod, labelSystspec_kodError);
        }

        public void TextBoxSpec_textChanged()
        {
            Model.spec_text = textBoxSpec_text.Text == "" ? null : textBoxSpec_text.Text;
            checkBox_textBoxSpec_text.Checked = Model.spec_text != null;

            SetValidationResult(Model.ValidateSpec_text, labelSpec_textError);
        }

        public void TextBoxSubspec_textChanged()
        {
            Model.subspec_text = textBoxSubspec_text.Text == "" ? null : textBoxSubspec_text.Text;
            checkBox_textBoxSubspec_text.Checked = Model.subspec_text != null;

            SetValidationResult(Model.ValidateSubspec_text, labelSubspec_textError);
        }

        public void ComboBoxTypedZiskmat_kodChanged()
        {
            Model.ziskmat_kod = comboBoxTypedZiskmat_kod.Value == "" ? null : comboBoxTypedZiskmat_kod.Value;
            checkBox_comboBoxTypedZiskmat_kod.Checked = Model.ziskmat_kod != null;

            SetValidationResult(Model.ValidateZiskmat_kod, labelZiskmat_kodError);
        }

        public void TextBoxZiskmat_textChanged()
        {
            Model.ziskmat_text = textBoxZiskmat_text.Text == "" ? null : textBoxZiskmat_text.Text;
            checkBox_textBoxZiskmat_text.Checked = Model.ziskmat_text != null;

            SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError);
        }

        public void TextBoxLokal_moChanged()
        {
            Model.lokal_mo = textBoxLokal_mo.Text == "" ? null : textBoxLokal_mo.Text;
            checkBox_textBoxLokal_mo.Checked = Model.lokal_mo != null;

            SetValidationResult(Model.ValidateLokal_mo, labelLokal_moError);
        }

        public void ComboBoxTypedStav_matChanged()
        {
            Model.stav_mat = comboBoxTypedStav_mat.Value == "" ? null : comboBoxTypedStav_mat.Value;
            checkBox_comboBoxTypedStav_mat.Checked = Model.stav_mat != null;

            SetValidationResult(Model.ValidateStav_mat, labelStav_matError);
        }

        /// <summary>
        /// Unlike the other handlers, this one sets no checkbox. It only stores the value and
        /// validates it.
        /// </summary>
        public void ComboBoxTypedStav_zpracChanged()
        {
            Model.stav_zprac = comboBoxTypedStav_zprac.Value == "" ? null : comboBoxTypedStav_zprac.Value;

            SetValidationResult(Model.ValidateStav_zprac, labelStav_zpracError);
        }

        public void TextBoxInfo_sChanged()
        {
            Model.info_s = textBoxInfo_s.Text == "" ? null : textBoxInfo_s.Text;
            checkBox_textBoxInfo_s.Checked = Model.info_s != null;

            SetValidationResult(Model.ValidateInfo_s, labelInfo_sError);
        }

        public void TextBoxSezChanged()
        {
            Model.sez = textBoxSez.Text == "" ? null : textBoxSez.Text;
            checkBox_textBoxSez.Checked = Model.sez != null;

            // The last handler follows the same order: store the value, sync the checkbox, then
            // validate.
            SetValidationResult(Model.ValidateSez, labelSezError);
        }
    }
}

#pragma warning restore 1591
