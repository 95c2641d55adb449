/*
 * Each handler copies one edited control's value into the matching field of Model and then
 * refreshes that field's error label through SetValidationResult, using the model's own validator
 * for the field. For text and combo fields, an empty string is stored as null. For optional
 * fields, a companion checkbox is ticked when the field holds a value and cleared when it is null.
 * Each handler writes the model before it asks for validation.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System;
    using System.Windows.Forms;

    public partial class UserControlLoiType : UserControlBaseWithCtx<Ctx>
    {
        public void ComboBoxTypedAnal_vzorekChanged()
        {
            // Only an exact empty string becomes null; for example, a Value of "" sets anal_vzorek
            // to null and unticks the checkbox below, while any other string is stored unchanged.
            this.Model.anal_vzorek = (this.comboBoxTypedAnal_vzorek.Value == "") ? null : this.comboBoxTypedAnal_vzorek.Value;
            this.checkBox_comboBoxTypedAnal_vzorek.Checked = this.Model.anal_vzorek != null;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateAnal_vzorek), this.labelAnal_vzorekError);
        }

        public void ComboBoxTypedIndikaceChanged()
        {
            this.Model.indikace = (this.comboBoxTypedIndikace.Value == "") ? null : this.comboBoxTypedIndikace.Value;
            this.checkBox_comboBoxTypedIndikace.Checked = this.Model.indikace != null;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateIndikace), this.labelIndikaceError);
        }

        /// <summary>
        /// Material has no companion checkbox, so only the model value and its error label change;
        /// the same holds for typ_obalu, typ_znac and id_loi_is.
        /// </summary>
        public void ComboBoxTypedMaterialChanged()
        {
            this.Model.material = (this.comboBoxTypedMaterial.Value == "") ? null : this.comboBoxTypedMaterial.Value;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateMaterial), this.labelMaterialError);
        }

        public void ComboBoxTypedTyp_obaluChanged()
        {
            this.Model.typ_obalu = (this.comboBoxTypedTyp_obalu.Value == "") ? null : this.comboBoxTypedTyp_obalu.Value;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateTyp_obalu), this.labelTyp_obaluError);
        }

        public void ComboBoxTypedTyp_znacChanged()
        {
            this.Model.typ_znac = (this.comboBoxTypedTyp_znac.Value == "") ? null : this.comboBoxTypedTyp_znac.Value;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateTyp_znac), this.labelTyp_znacError);
        }

        public void ComboBoxTypedUrgChanged()
        {
            this.Model.urg = (this.comboBoxTypedUrg.Value == "") ? null : this.comboBoxTypedUrg.Value;
            this.checkBox_comboBoxTypedUrg.Checked = this.Model.urg != null;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateUrg), this.labelUrgError);
        }

        public void TextBoxId_loi_isChanged()
        {
            this.Model.id_loi_is = (this.textBoxId_loi_is.Text == "") ? null : this.textBoxId_loi_is.Text;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateId_loi_is), this.labelId_loi_isError);
        }

        public void TextBoxOdber_mistChanged()
        {
            this.Model.odber_mist = (this.textBoxOdber_mist.Text == "") ? null : this.textBoxOdber_mist.Text;
            this.checkBox_textBoxOdber_mist.Checked = this.Model.odber_mist != null;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidateOdber_mist), this.labelOdber_mistError);
        }

        public void NullableBigIntegerTextBoxPoc_obaluChanged()
        {
            // The nullable numeric value is taken as it is, with no empty-string mapping, and the
            // checkbox follows HasValue, so a null Value unticks it.
            this.Model.poc_obalu = this.nullableBigIntegerTextBoxPoc_obalu.Value;
            this.checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked = this.Model.poc_obalu.HasValue;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidatePoc_obalu), this.labelPoc_obaluError);
        }

        public void TextBoxPozn_loiChanged()
        {
            // Whitespace-only text is not "", so it is kept as a note and still ticks the
            // checkbox.
            this.Model.pozn_loi = (this.textBoxPozn_loi.Text == "") ? null : this.textBoxPozn_loi.Text;
            this.checkBox_textBoxPozn_loi.Checked = this.Model.pozn_loi != null;
            base.SetValidationResult(new Action<ValidationContext, string>(this.Model.ValidatePozn_loi), this.labelPozn_loiError);
        }
    }
}
